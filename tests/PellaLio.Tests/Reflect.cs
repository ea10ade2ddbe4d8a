using System.Reflection;

namespace PellaLio.Tests
{
    /// <summary>Reaches a form's private controls and handlers by name, as the designer names them.</summary>
    public static class Reflect
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, Any).GetValue(target);
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, Any).Invoke(target, args);
        }
    }
}
