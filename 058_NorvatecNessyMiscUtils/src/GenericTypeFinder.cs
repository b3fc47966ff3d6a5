using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

namespace Norvatec.Nessy.Misc.Utils
{
	/// <summary>
	/// <para>Allows to find all types in an <see cref="Assembly"/> which 
	/// are derived from a given generic base class,</para>
	/// <para>implement a given generic interface,</para>
	/// <para>are decorated with a given <see cref="Attribute"/>,</para>
	/// <para>or a combination of the above.</para>
	/// </summary>
	public static class GenericTypeFinder
	{
		/// <summary>
		/// Searches for types which meet the criterias given in <paramref name="filterType"/> 
		/// and creates a list of these types.
		/// This method only searches in the types of the given <paramref name="asm"/>.
		/// </summary>
		/// <param name="asm">The assembly to search for types meeting certain attributes.</param>
		/// <param name="filterType">A predicate function to filter the types.</param>
		/// <returns>
		/// A list of types meeting the given criterias.
		/// This method never returns a list with a null-reference.
		/// </returns>
		public static IList<Type> FindTypes(Assembly asm, Predicate<Type> filterType)
		{
			// Searches all types, not only the public ones.
			return FindTypes(asm, filterType, false);
		}

		/// <summary>
		/// Searches for types which meet the criterias given in <paramref name="filterType"/> 
		/// and creates a list of these types.
		/// </summary>
		/// <param name="asm">The assembly to search for types meeting certain attributes.</param>
		/// <param name="filterType">A predicate function to filter the types.</param>
		/// <param name="onlyPublicTypes">If <b>true</b>, types are only returned if they are public, otherwise they are always returned.</param>
		/// <returns>
		/// A list of types meeting the given criterias.
		/// This method never returns a list with a null-reference.
		/// </returns>
		public static IList<Type> FindTypes(Assembly asm, Predicate<Type> filterType, bool onlyPublicTypes)
		{
			if (asm == null) throw new ArgumentNullException("asm");

			var resultingTypes = new List<Type>();
			// GetTypes throws ReflectionTypeLoadException if any type in the assembly cannot be
			// loaded.
			var allTypes = onlyPublicTypes
							   ? asm.GetExportedTypes()
							   : asm.GetTypes();

			foreach (Type curType in allTypes)
			{
				// A null filter accepts every type.
				if (filterType != null && !filterType(curType))
				{
					continue;
				}

				// all criterias match!
				resultingTypes.Add(curType);
			}

			return resultingTypes;
		}

		/// <summary>
		/// Searches for types with attributes of the type specified in the <typeparamref name="TAttribute"/> parameter.
		/// </summary>
		/// <typeparam name="TAttribute">The type of the <see cref="Attribute"/> which types should be found.</typeparam>
		/// <param name="asm">The assembly to search for types meeting certain attributes.</param>
		/// <param name="filterType">A <see cref="Predicate{T}">predicate</see> function to filter the <see cref="Type">types</see>.</param>
		/// <param name="filterAttr">A <see cref="Predicate{T}">predicate</see> function to filter the <see cref="Attribute">attributes</see>.</param>
		/// <returns>
		/// A <see cref="IDictionary{TKey,TValue}">dictionary</see> of <see cref="Type">types</see> and 
		/// all <see cref="Attribute">attributes</see> of <typeparamref name="TAttribute"/> for this <see cref="Type">type</see>.
		/// </returns>
		public static IDictionary<Type, TAttribute[]> FindTypes<TAttribute>(Assembly asm, Predicate<Type> filterType, Predicate<TAttribute> filterAttr) where TAttribute : Attribute
		{
			return FindTypes<TAttribute>(asm, filterType, filterAttr, false);
		}

		/// <summary>
		/// Searches for types with attributes of the type specified in the <typeparamref name="TAttribute"/> parameter.
		/// </summary>
		/// <typeparam name="TAttribute">The type of the <see cref="Attribute"/> which types should be found.</typeparam>
		/// <param name="asm">The assembly to search for types meeting certain attributes.</param>
		/// <param name="filterType">A <see cref="Predicate{T}">predicate</see> function to filter the <see cref="Type">types</see>.</param>
		/// <param name="filterAttr">A <see cref="Predicate{T}">predicate</see> function to filter the <see cref="Attribute">attributes</see>.</param>
		/// <param name="onlyPublicTypes">Not evaluated; all types of <paramref name="asm"/> are searched.</param>
		/// <returns>
		/// A <see cref="IDictionary{TKey,TValue}">dictionary</see> of <see cref="Type">types</see> and 
		/// all <see cref="Attribute">attributes</see> of <typeparamref name="TAttribute"/> for this <see cref="Type">type</see>.
		/// </returns>
		public static IDictionary<Type, TAttribute[]> FindTypes<TAttribute>(Assembly asm, Predicate<Type> filterType, Predicate<TAttribute> filterAttr, bool onlyPublicTypes) where TAttribute : Attribute
		{
			if (asm == null) throw new ArgumentNullException("asm");

			var choosenAttributes = new Dictionary<Type, TAttribute[]>();
			// onlyPublicTypes is ignored here; non-public types are always searched.
			Type[] allTypes = asm.GetTypes();

			foreach (Type curType in allTypes)
			{
				// Inherited attributes are not considered, only those declared directly on the
				// type.
				object[] availableAttributes = curType.GetCustomAttributes(typeof(TAttribute), false);

				if (!(availableAttributes.Length > 0))
				{
					// the Type has no attribute
					continue;
				}

				if (filterType != null && !filterType(curType))
				{
					// the type is not what we are looking for
					continue;
				}

				// filter the attributes
				var validAttributes = new List<TAttribute>();
				// Every element is a TAttribute because GetCustomAttributes was asked for that
				// type.
				foreach (TAttribute curAttribute in availableAttributes)
				{
					if (filterAttr == null || filterAttr(curAttribute))
						validAttributes.Add(curAttribute);
				}

				// add the current Type to the Dictionary
				if (validAttributes.Count > 0)
					choosenAttributes.Add(curType, validAttributes.ToArray());
			}

			return choosenAttributes;
		}

		/// <summary>
		/// Identifies the given <paramref name="type">type</paramref> to be derrived from the given base class <typeparamref name="TBaseClass">type parameter</typeparamref>.
		/// </summary>
		/// <typeparam name="TBaseClass">The base class type which is tested.</typeparam>
		/// <param name="type">The runtime type which is tested to be derived from <typeparamref name="TBaseClass"/>.</param>
		/// <returns><b>true</b> if <paramref name="type"/> is derived from <typeparamref name="TBaseClass">the 
		/// base class specified in the type parameter</typeparamref>, otherwise <b>false</b>.</returns>
		[SuppressMessage("Microsoft.Design", "CA1004:GenericMethodsShouldProvideTypeParameter", Justification = "This is not possible with generic type inference!")]
		public static bool DerivedFrom<TBaseClass>(Type type) where TBaseClass : class
		{
			// The type itself is never compared, so DerivedFrom<Foo>(typeof(Foo)) is false. An
			// open generic base class does not match a closed one.
			Type typeToTest = type.BaseType;
			// The walk stops at object, so TBaseClass = object always gives false.
			while (typeToTest != null && typeToTest != typeof(object))
			{
				if (typeToTest == typeof(TBaseClass)) return true;
				typeToTest = typeToTest.BaseType;
			}

			return false;
		}

		/// <summary>
		/// Identifies the given <paramref name="type">type</paramref> as implementing the given interface <typeparamref name="TInterface">type parameter</typeparamref>.
		/// </summary>
		/// <typeparam name="TInterface">The interface which is tested whether it is implemented by <paramref name="type"/>.</typeparam>
		/// <param name="type">The type which is tested to implement the <typeparamref name="TInterface"/>.</param>
		/// <returns><b>true</b> if <paramref name="type"/> implements <typeparamref name="TInterface">the interface specified in the type parameter</typeparamref>, otherwise <b>false</b>.</returns>
		[SuppressMessage("Microsoft.Design", "CA1004:GenericMethodsShouldProvideTypeParameter", Justification = "This is not possible with generic type inference!")]
		public static bool ImplementsInterface<TInterface>(Type type) where TInterface : class
		{
			// FindInterfaces also returns interfaces inherited from base types and other
			// interfaces.
			var interfaces = type.FindInterfaces((iface, crit) => iface == typeof (TInterface), null);
			return interfaces.Length != 0;
		}
	}
}
