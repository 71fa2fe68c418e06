namespace PelriRia.Tools.ExcelInvoke
{
    using System.Globalization;
    using System.Reflection;
    /// <summary>
    /// Calls members by name (late binding), always in the en-US culture
    /// </summary>
    internal static class InvokeMemberHelper
    {
        private static readonly CultureInfo _Culture = new CultureInfo("en-US");

        /// <summary>
        /// Gets a property; args are its indexes
        /// </summary>
        public static object GetPropertyInternational(object target, string name, params object[] args)
        {
            return target.GetType().InvokeMember(name, BindingFlags.GetProperty, null, target, args, _Culture);
        }

        /// <summary>
        /// Sets a property; args are its indexes, then the value
        /// </summary>
        public static void SetPropertyInternational(object target, string name, params object[] args)
        {
            target.GetType().InvokeMember(name, BindingFlags.SetProperty, null, target, args, _Culture);
        }

        /// <summary>
        /// Invokes a method and returns its result
        /// </summary>
        public static object InvokeMethodInternational(object target, string name, params object[] args)
        {
            return target.GetType().InvokeMember(name, BindingFlags.InvokeMethod, null, target, args, _Culture);
        }
    }
}
