/*
 * Checks an object graph by reflection for public properties marked RequiredField, appending one
 * message line for each failure. TryValidation starts the walk at the instance's runtime type.
 * ValidateTree fails a property whose value is null or, for a string, empty, and recurses into
 * required class-typed values. FormatError names the root type as the request in every message.
 */
using System.Linq;
using System.Reflection;
using System.Text;
using System;
using BattleTech.Common.Messages.Validation;

namespace BattleTech.Common
{
    public static class DataObjectValidator
    {
		public static bool TryValidation<TObject>(TObject instance, out string errors) where TObject : class
		{
			errors = string.Empty;

			var builder = new StringBuilder();
			// Using the runtime type means properties declared on derived request types are found
			// even when this is called as TryValidation<BaseRequest>.
			bool success = ValidateTree(instance.GetType(), instance.GetType(), instance, builder);

			if(!success)
			{
				errors = builder.ToString();
			}

			return success;
		}

		public static bool ValidateTree(Type contractType, Type subType, object instance, StringBuilder errorBuilder)
		{
			bool success = true;

			PropertyInfo[] requiredFieldProperties = subType.GetProperties()
				.Where(prop => prop.GetCustomAttributes(typeof(RequiredFieldAttribute), false).Any())
				.ToArray();

			foreach(var requiredFieldProperty in requiredFieldProperties)
			{
				object value = requiredFieldProperty.GetValue(instance, null);

				// Value-type properties are boxed and never null, so a required bool or enum
				// always passes.
				if(value == null)
				{
					errorBuilder.AppendLine(FormatError(requiredFieldProperty, contractType, subType));
					success = false;
				}
				else if(requiredFieldProperty.PropertyType == typeof(string))
				{
					if (string.IsNullOrEmpty(value as string))
					{
						errorBuilder.AppendLine(FormatError(requiredFieldProperty, contractType, subType));
						success = false;
					}
				}
				else if(requiredFieldProperty.PropertyType.IsClass)
				{
					var validationCheck = ValidateTree(contractType, requiredFieldProperty.PropertyType, value, errorBuilder);
					if (!validationCheck)
					{
						success = false;
					}
				}
			}

			return success;
		}

		public static string FormatError(PropertyInfo property, Type contractType, Type subType)
		{
			return string.Format("[{0}] (Request: {2}) {1} is a required field and must not be null or empty.", subType.Name, property.Name, contractType.Name);
		}
    }
}
