// Stand-in for Unity's Android bridge (AndroidJavaClass, AndroidJavaObject, AndroidJNI). There is no
// Java VM here: a Java class name is looked up as a C# class of the same full name, such as the
// stand-in for the game's activity, com.games.apps.main.MainPanelActivity.
using System;
using System.Reflection;

namespace UnityEngine
{
	public class AndroidJavaObject : IDisposable
	{
		public void Call(string methodName, params object[] args)
		{
			Invoke(methodName, args);
		}

		public ReturnType Call<ReturnType>(string methodName, params object[] args)
		{
			object result = Invoke(methodName, args);
			return result == null ? default(ReturnType) : (ReturnType)result;
		}

		protected virtual object Invoke(string methodName, object[] args)
		{
			throw new NotSupportedException("no Java object here to call " + methodName);
		}

		public void Dispose()
		{
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		readonly Type type;

		public AndroidJavaClass(string className)
		{
			type = Type.GetType(className);
			if (type == null)
			{
				throw new TypeLoadException("no stand-in for the Java class " + className);
			}
		}

		public FieldType GetStatic<FieldType>(string fieldName)
		{
			return (FieldType)type.GetField(fieldName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
		}
	}

	/// <summary>Answers the one static field the scripts read: android.os.Build$VERSION.SDK_INT.</summary>
	public static class AndroidJNI
	{
		const int SDK_INT = 23;

		public static IntPtr FindClass(string name)
		{
			return name == "android.os.Build$VERSION" ? new IntPtr(1) : IntPtr.Zero;
		}

		public static IntPtr GetStaticFieldID(IntPtr clazz, string name, string sig)
		{
			return clazz != IntPtr.Zero && name == "SDK_INT" && sig == "I" ? new IntPtr(1) : IntPtr.Zero;
		}

		public static int GetStaticIntField(IntPtr clazz, IntPtr fieldID)
		{
			if (fieldID == IntPtr.Zero)
			{
				throw new MissingFieldException("no such Java field");
			}
			return SDK_INT;
		}
	}
}
