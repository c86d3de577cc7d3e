/*
 * Stand-in for Unity's bridge to the phone's Java side (AndroidJavaClass, AndroidJavaObject).
 * There is no Java here: the phone's side is played by .NET classes registered under their Java
 * class names (see stubs/Android). Static fields and properties are read with GetStatic, and
 * methods are called by name with Call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        internal object target;
        internal Type type;

        internal AndroidJavaObject(object target, Type type)
        {
            this.target = target;
            this.type = type;
        }

        public void Call(string methodName, params object[] args) { Invoke(methodName, args); }
        public ReturnType Call<ReturnType>(string methodName, params object[] args) { return (ReturnType)Invoke(methodName, args); }

        public FieldType GetStatic<FieldType>(string fieldName)
        {
            const BindingFlags flags = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            MemberInfo member = (MemberInfo)type.GetField(fieldName, flags) ?? type.GetProperty(fieldName, flags);
            if (member == null) throw new Exception("java.lang.NoSuchFieldError: " + fieldName);
            object value = member is FieldInfo f ? f.GetValue(null) : ((PropertyInfo)member).GetValue(null);
            if (typeof(FieldType) == typeof(AndroidJavaObject))
                return (FieldType)(object)(value == null ? null : new AndroidJavaObject(value, value.GetType()));
            return (FieldType)value;
        }

        object Invoke(string methodName, object[] args)
        {
            args = args ?? new object[0];
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            MethodInfo m = type.GetMethods(flags).FirstOrDefault(x => x.Name == methodName && x.GetParameters().Length == args.Length);
            if (m == null) throw new Exception("java.lang.NoSuchMethodError: " + methodName);
            try
            {
                return m.Invoke(m.IsStatic ? null : target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        static readonly Dictionary<string, Type> classes = new Dictionary<string, Type>();

        public AndroidJavaClass(string className) : base(null, Find(className)) { }

        static Type Find(string className)
        {
            if (classes.TryGetValue(className, out Type t)) return t;
            throw new Exception("java.lang.ClassNotFoundException: " + className);
        }

        /// <summary>Stand-in only: the phone's side makes a class known under its Java name.</summary>
        public static void Register(string className, Type type) { classes[className] = type; }

        internal static void Reset() { classes.Clear(); }
    }
}
