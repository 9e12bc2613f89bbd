/*
 * Sets each public field of a type, found from a token plus an offset, to a delegate of that type
 * bound to a method resolved from the field's token.
 */
using System;
using System.Reflection;

namespace DelegateBinding
{
	internal class DelegateBinder
	{
		internal delegate void ObjectAction(object o);

		internal static Module ManifestModule = typeof(DelegateBinder).Assembly.ManifestModule;

		internal static void BindDelegateFields(int typemdt)
		{
			Type type = ManifestModule.ResolveType(33554432 + typemdt);
			FieldInfo[] fields = type.GetFields();
			foreach (FieldInfo fieldInfo in fields)
			{
				// The method token is the field's own token plus a fixed offset, so each field
				// maps to one method.
				MethodInfo methodInfo = (MethodInfo)ManifestModule.ResolveMethod(fieldInfo.MetadataToken + 100663296);
				fieldInfo.SetValue(null, Delegate.CreateDelegate(type, methodInfo));
			}
		}
	}
}
