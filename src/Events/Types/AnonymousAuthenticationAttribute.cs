/*
 * Empty marker attribute; CreateParadoxAccountAsync carries it.
 */
using System;

namespace BattleTech.Common.Events.Types
{
    public class AnonymousAuthenticationAttribute : Attribute
    {
    }
}
