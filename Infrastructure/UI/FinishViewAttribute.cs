using System;

namespace Infrastructure.UI
{
    /// <summary> Custom attribute class indicating that its marked view is finish </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class FinishViewAttribute : Attribute
    {
    }

}
