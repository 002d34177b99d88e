using System;
using System.Reflection;

namespace SpeechTimer
{
	/// <summary>
	/// Created in a second AppDomain, so that an add-on assembly loaded through it is released
	/// when that domain is unloaded.
	/// </summary>
	public class ProxyObject : MarshalByRefObject
	{
		private Assembly _assembly;

		public void LoadAssembly(string path)
		{
			_assembly = Assembly.LoadFrom(path);
		}

		/// <summary>
		/// Calls the method on a new instance of the class and returns what it returns.
		/// </summary>
		protected object Call(string fullClassName, string methodName, object[] args)
		{
			Type type = _assembly.GetType(fullClassName, true);
			object instance = Activator.CreateInstance(type);
			return type.GetMethod(methodName).Invoke(instance, args);
		}

		public bool Invoke(string fullClassName, string methodName, object[] args)
		{
			return (bool)Call(fullClassName, methodName, args);
		}
	}

	/// <summary>
	/// The same, for an add-on method that returns a TimeSpan.
	/// </summary>
	public class ProxyObjectTimeSpan : ProxyObject
	{
		public new TimeSpan Invoke(string fullClassName, string methodName, object[] args)
		{
			return (TimeSpan)Call(fullClassName, methodName, args);
		}
	}
}
