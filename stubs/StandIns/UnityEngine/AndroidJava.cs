// Stand-in for Unity's Java bridge on Android (UnityEngine.AndroidJavaClass, AndroidJavaException): there is no
// Java VM; a class name maps to a stand-in of that Java class, written in C#, which answers its static calls.
// The billing bridge (StandIns.Android.GooglePlayBilling) is known from the start.
// A name with no stand-in fails as a missing Java class does.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidJavaException : Exception
    {
        public AndroidJavaException(string message) : base(message)
        {
        }
    }

    public class AndroidJavaClass
    {
        static readonly object sLock = new object();
        static readonly Dictionary<string, Func<string, object[], object>> sClasses = new Dictionary<string, Func<string, object[], object>>();

        readonly string mClassName;
        readonly Func<string, object[], object> mStatics;

        static AndroidJavaClass()
        {
            sClasses[StandIns.Android.GooglePlayBilling.JavaClassName] = StandIns.Android.GooglePlayBilling.CallStatic;
        }

        public AndroidJavaClass(string className)
        {
            lock (sLock)
            {
                sClasses.TryGetValue(className, out mStatics);
            }
            if (mStatics == null) throw new AndroidJavaException("java.lang.ClassNotFoundException: " + className);
            mClassName = className;
        }

        public void CallStatic(string methodName, params object[] args)
        {
            mStatics(methodName, args ?? new object[0]);
        }

        public ReturnType CallStatic<ReturnType>(string methodName, params object[] args)
        {
            object value = mStatics(methodName, args ?? new object[0]);
            if (value == null) return default(ReturnType);
            if (value is ReturnType typed) return typed;
            throw new AndroidJavaException("java.lang.ClassCastException: " + mClassName + "." + methodName + " returns " + value.GetType().Name);
        }
    }
}
