/*
 * Declares a memberless attribute allowed once per class.
 */
using System;

namespace Infrastructure.UI
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public class ModalAttribute : Attribute
	{ }
}
