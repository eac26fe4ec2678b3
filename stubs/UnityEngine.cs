// Stand-in for the Unity engine's Java bridge: a Java class is the class of the same full name in
// this assembly, and its methods and static fields are found by their exact names at run time.
using System;
using System.Reflection;

namespace UnityEngine {
    public class AndroidJavaObject {
        private object javaObject;

        internal AndroidJavaObject(object javaObject) {
            this.javaObject = javaObject;
        }

        public void Call(string methodName, params object[] args) {
            CallJava(javaObject.GetType(), javaObject, methodName, args);
        }

        internal static Type JavaType(string className) {
            return typeof(AndroidJavaObject).Assembly.GetType(className, true);
        }

        internal static object CallJava(Type type, object target, string methodName, object[] args) {
            // Methods are found by name alone, so an overloaded name throws
            // AmbiguousMatchException here; Unity picks the Java method by the signature of the
            // arguments.
            MethodInfo method = type.GetMethod(methodName, BindingFlags.Public | (target == null ? BindingFlags.Static : BindingFlags.Instance));
            if (method == null) {
                throw new MissingMethodException(type.FullName, methodName);
            }
            return method.Invoke(target, Array.ConvertAll(args, ToJava));
        }

        private static object ToJava(object arg) {
            AndroidJavaObject wrapper = arg as AndroidJavaObject;
            return wrapper == null ? arg : wrapper.javaObject;
        }

        internal static T FromJava<T>(object value) {
            if (typeof(T) == typeof(AndroidJavaObject)) {
                return (T)(object)new AndroidJavaObject(value);
            }
            return (T)value;
        }
    }

    public class AndroidJavaClass {
        private Type javaClass;

        public AndroidJavaClass(string className) {
            javaClass = AndroidJavaObject.JavaType(className);
        }

        public T GetStatic<T>(string fieldName) {
            FieldInfo field = javaClass.GetField(fieldName, BindingFlags.Public | BindingFlags.Static);
            if (field == null) {
                throw new MissingFieldException(javaClass.FullName, fieldName);
            }
            return AndroidJavaObject.FromJava<T>(field.GetValue(null));
        }

        public T CallStatic<T>(string methodName, params object[] args) {
            return AndroidJavaObject.FromJava<T>(AndroidJavaObject.CallJava(javaClass, null, methodName, args));
        }
    }

    public class AndroidJavaProxy {
        public AndroidJavaProxy(string javaInterface) {
            // A misspelt interface name fails here, as it does when Java looks it up.
            AndroidJavaObject.JavaType(javaInterface);
        }

        public virtual object Invoke(string methodName, object[] args) {
            return AndroidJavaObject.CallJava(GetType(), this, methodName, args);
        }
    }
}
