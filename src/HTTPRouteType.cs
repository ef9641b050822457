/*
 * The four HTTP methods a route can use: POST, GET, PUT and DELETE.
 */
namespace BattleTech.Common
{
    public enum HTTPRouteType
    {
        POST,
        GET,
        PUT,
        DELETE
    }
}
