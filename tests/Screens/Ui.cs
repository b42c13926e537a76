using System.Reflection;

namespace Tests.Screens
{
    /// <summary>Reaches a screen's designer fields and private handlers by name.</summary>
    internal static class Ui
    {
        private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, Flags).GetValue(owner);
        }

        public static void Set(object owner, string property, object value)
        {
            owner.GetType().GetProperty(property).SetValue(owner, value);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            try
            {
                return owner.GetType().GetMethod(method, Flags).Invoke(owner, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }
    }
}
