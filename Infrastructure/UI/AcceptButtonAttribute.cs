/*
 * Declares a memberless attribute allowed once per field.
 */
using System;

namespace Infrastructure.UI
{
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
	public class AcceptButtonAttribute : Attribute
	{ }
}
