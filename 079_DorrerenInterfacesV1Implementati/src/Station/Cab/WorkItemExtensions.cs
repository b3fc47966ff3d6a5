namespace Dorreren.Interfaces.V1.Implementations.Station.Cab
{
	using System;
	using Microsoft.Practices.CompositeUI;
	using Microsoft.Practices.CompositeUI.Services;
	using Microsoft.Practices.CompositeUI.Utility;
	using Microsoft.Practices.ObjectBuilder;
	using FSInterfaces.V1.Station.Cab;
	using Microsoft.Practices.CompositeUI.EventBroker;
	using Microsoft.Practices.CompositeUI.UIElements;


	/// <summary>
	/// Contains WorkItem extensions.
	/// </summary>
	public static class WorkItemExtensions
	{
		/// <summary>
		/// Shared by every build in this class so that CreateNew and BuildUp never reuse or store a
		/// singleton instance.
		/// </summary>
		private static readonly PolicyList noSingletonPolicyList = CreateNoSingletonPolicyList();
		private static PolicyList CreateNoSingletonPolicyList()
		{
			PolicyList list = new PolicyList();
			// A default SingletonPolicy(false) applies to every type built with this list, so each
			// call yields a fresh object rather than one cached in the locator.
			list.SetDefault<ISingletonPolicy>(new SingletonPolicy(false));
			return list;
		}

		#region CreateNew...

		/// <summary>
		/// Creates the object with the given type.
		/// </summary>
		/// <remarks>The created object will <b>not</b> be a singleton.</remarks>
		public static T CreateNew<T>(this WorkItem workItem) where T : class
		{
			// The cast cannot fail for a class type, because BuildUp is asked to build exactly
			// typeof(T).
			return (T)CreateNew(workItem, typeof(T));
		}

		/// <summary>
		/// Creates an instance of the given service type and its dependencies (the constructor parameters). 
		/// </summary>
		public static object CreateNew(this WorkItem workItem, Type type)
		{
			try
			{
				// A fresh GUID as build key keeps this object from matching any locator entry
				// stored under an earlier key, so no existing instance is handed back.
				string buildKey = Guid.NewGuid().ToString();
				// Passing null as the existing object makes the builder construct a new instance,
				// resolving constructor parameters from the work item's locator.
				object item = workItem.InnerBuilder.BuildUp(workItem.InnerLocator, type, buildKey, null, noSingletonPolicyList);
				return item;
			}
			catch (Exception err)
			{
				// BuildUpException throws on its own, so this throw is never reached; it only
				// tells the compiler that the method does not return.
				throw BuildUpException(type, err);
			}
		}

		/// <summary>
		/// Builds up the type and its dependencies (the constructor parameters and any other dependencies).
		/// </summary>
		public static void BuildUp<T>(this WorkItem workItem, T existing) where T : class
		{
			// The cast to object selects the non-generic overload, where typeof(T) is the static
			// type rather than the runtime type of existing.
			BuildUp(workItem, existing, typeof(T));
		}

		/// <summary>
		/// Builds up the type and its dependencies (the constructor parameters and any other dependencies).
		/// </summary>
		public static void BuildUp(this WorkItem workItem, object existing, Type typeToBuild)
		{
			// Checked before the try block so that a null argument surfaces as
			// ArgumentNullException instead of being wrapped as a build-up failure.
			if (existing == null)
			{
				throw new ArgumentNullException("existing");
			}

			try
			{
				string buildKey = Guid.NewGuid().ToString();
				// With an existing instance the builder injects dependencies into it; the returned
				// object is discarded, so the caller keeps its own reference.
				workItem.InnerBuilder.BuildUp(workItem.InnerLocator, typeToBuild, buildKey, existing, noSingletonPolicyList);
			}
			catch (Exception err)
			{
				throw BuildUpException(typeToBuild, err);
			}
		}

		#endregion Create...
		#region RegisterUIExtensionSite...

		/// <summary>Registers the ui extension site with the given adapter.</summary>
		public static void RegisterUIExtensionSite(WorkItem workItem, string uiExtensionSite, IUIElementAdapter adapter)
		{
			// Registering twice is skipped silently, and then no event fires, so subscribers hear
			// about each site only once.
			if (!workItem.UIExtensionSites.Contains(uiExtensionSite))
			{
				workItem.UIExtensionSites.RegisterSite(uiExtensionSite, adapter);
				// Fired after registration so that global subscribers can already add items to the
				// new site.
				StationComponent.FireCabEvent(workItem, workItem, "GlobalCabEvents.RegisteredUIExtensionSite", new RegisterUIExtensionSiteEventArgs(true, uiExtensionSite), PublicationScope.Global);
			}
		}

		/// <summary>Unregisters the ui extension site.</summary>
		public static void UnregisterUIExtensionSite(WorkItem workItem, string uiExtensionSite)
		{
			if (workItem.UIExtensionSites.Contains(uiExtensionSite))
			{
				// Fired before the site is removed so that subscribers can still reach it and take
				// their items out.
				StationComponent.FireCabEvent(workItem, workItem, "GlobalCabEvents.UnregisteringUIExtensionSite", new RegisterUIExtensionSiteEventArgs(false, uiExtensionSite), PublicationScope.Global);
				workItem.UIExtensionSites.UnregisterSite(uiExtensionSite);
			}
		}

		#endregion RegisterUIExtensionSite...

		#region AddNewService...

		/// <summary>
		/// Creates a new service with the type <typeparamref name="TService"/> and registers it.
		/// </summary>
		/// <remarks>
		/// The service will be registered with its own type.
		/// </remarks>
		public static TService AddNewService<TService>(this WorkItem workItem)
		{
			try
			{
				TService item = workItem.Services.AddNew<TService>();
				return item;
			}
			catch (Exception err)
			{
				throw BuildUpException(typeof(TService), err);
			}
		}

		/// <summary>
		/// Creates a new service with the type <typeparamref name="TService"/> and registers it.
		/// </summary>
		/// <remarks>
		/// The service is registered as the type(s) <typeparamref name="TRegisterAs"/>.
		/// </remarks>
		public static TService AddNewService<TService, TRegisterAs>(this WorkItem workItem) where TService : TRegisterAs
		{
			try
			{
				TService item = workItem.Services.AddNew<TService, TRegisterAs>();
				return item;
			}
			catch (Exception err)
			{
				throw BuildUpException(typeof(TService), err);
			}
		}

		/// <summary>
		/// Creates a service with the type <typeparamref name="TService"/> and registers it.
		/// </summary>
		/// <remarks>
		/// The service is registered as the type(s) <typeparamref name="TRegisterAs1"/>, <typeparamref name="TRegisterAs2"/>.
		/// </remarks>
		public static TService AddNewService<TService, TRegisterAs1, TRegisterAs2>(this WorkItem workItem)
			where TService : TRegisterAs1, TRegisterAs2
		{
			try
			{
				// The first call creates the instance and registers it as
				// TRegisterAs1; the following Add calls reuse that same instance for the extra
				// types.
				TService item = workItem.Services.AddNew<TService, TRegisterAs1>();
				// If this call fails, the service stays registered under the earlier types,
				// because nothing is rolled back.
				workItem.Services.Add<TRegisterAs2>(item);
				return item;
			}
			catch (Exception err)
			{
				throw BuildUpException(typeof(TService), err);
			}
		}

		/// <summary>
		/// Creates a service with the type <typeparamref name="TService"/> and registers it.
		/// </summary>
		/// <remarks>
		/// The service is registered as the type(s) <typeparamref name="TRegisterAs1"/>, <typeparamref name="TRegisterAs2"/>, <typeparamref name="TRegisterAs3"/>.
		/// </remarks>
		public static TService AddNewService<TService, TRegisterAs1, TRegisterAs2, TRegisterAs3>(this WorkItem workItem)
			where TService : TRegisterAs1, TRegisterAs2, TRegisterAs3
		{
			try
			{
				// Later registrations reuse the instance built here; on failure the earlier
				// registrations remain in place.
				TService item = workItem.Services.AddNew<TService, TRegisterAs1>();
				workItem.Services.Add<TRegisterAs2>(item);
				workItem.Services.Add<TRegisterAs3>(item);
				return item;
			}
			catch (Exception err)
			{
				throw BuildUpException(typeof(TService), err);
			}
		}

		/// <summary>
		/// Creates a service with the type <typeparamref name="TService"/> and registers it.
		/// </summary>
		/// <remarks>
		/// The service is registered as the type(s) <typeparamref name="TRegisterAs1"/>, <typeparamref name="TRegisterAs2"/>, <typeparamref name="TRegisterAs3"/>, 
		/// <typeparamref name="TRegisterAs4"/>.
		/// </remarks>
		public static TService AddNewService<TService, TRegisterAs1, TRegisterAs2, TRegisterAs3, TRegisterAs4>(this WorkItem workItem)
			where TService : TRegisterAs1, TRegisterAs2, TRegisterAs3, TRegisterAs4
		{
			try
			{
				// Later registrations reuse the instance built here; on failure the earlier
				// registrations remain in place.
				TService item = workItem.Services.AddNew<TService, TRegisterAs1>();
				workItem.Services.Add<TRegisterAs2>(item);
				workItem.Services.Add<TRegisterAs3>(item);
				workItem.Services.Add<TRegisterAs4>(item);
				return item;
			}
			catch (Exception err)
			{
				throw BuildUpException(typeof(TService), err);
			}
		}

		#endregion AddNewService...
		#region AddService...

		/// <summary>
		/// Registers the given service with its own type.
		/// </summary>
		public static TRegisterAs AddService<TRegisterAs>(this WorkItem workItem, TRegisterAs service)
		{
			try
			{
				// A failure is reported through BuildUpExistingException, which names the runtime
				// type of service, or "<Unknown>" when service is null.
				workItem.Services.Add<TRegisterAs>(service);
				return service;
			}
			catch (Exception err)
			{
				throw BuildUpExistingException(service, err);
			}
		}

		/// <summary>
		/// Registers the given service as the <typeparamref name="TRegisterAs"/> type.
		/// </summary>
		public static TRegisterAs AddService<TRegisterAs, TRegisterAs2>(this WorkItem workItem, TRegisterAs service)
			where TRegisterAs : TRegisterAs2
		{
			try
			{
				// Registrations run in order, and a failure part way leaves the earlier ones in
				// place.
				workItem.Services.Add<TRegisterAs>(service);
				workItem.Services.Add<TRegisterAs2>(service);
				return service;
			}
			catch (Exception err)
			{
				throw BuildUpExistingException(service, err);
			}
		}

		/// <summary>
		/// Registers the given service as the types <typeparamref name="TRegisterAs1"/>, <typeparamref name="TRegisterAs2"/> and <typeparamref name="TRegisterAs3"/>.
		/// </summary>
		public static TRegisterAs1 AddService<TRegisterAs1, TRegisterAs2, TRegisterAs3>(this WorkItem workItem, TRegisterAs1 service)
			where TRegisterAs1 : TRegisterAs2, TRegisterAs3
		{
			try
			{
				// Registrations run in order, and a failure part way leaves the earlier ones in
				// place.
				workItem.Services.Add<TRegisterAs1>(service);
				workItem.Services.Add<TRegisterAs2>(service);
				workItem.Services.Add<TRegisterAs3>(service);
				return service;
			}
			catch (Exception err)
			{
				throw BuildUpExistingException(service, err);
			}
		}

		/// <summary>
		/// Registers the given service as the types <typeparamref name="TRegisterAs1"/>, <typeparamref name="TRegisterAs2"/>, <typeparamref name="TRegisterAs3"/> and 
		/// <typeparamref name="TRegisterAs4"/>.
		/// </summary>
		public static TRegisterAs1 AddService<TRegisterAs1, TRegisterAs2, TRegisterAs3, TRegisterAs4>(this WorkItem workItem, TRegisterAs1 service)
			where TRegisterAs1 : TRegisterAs2, TRegisterAs3, TRegisterAs4
		{
			try
			{
				// Registrations run in order, and a failure part way leaves the earlier ones in
				// place.
				workItem.Services.Add<TRegisterAs1>(service);
				workItem.Services.Add<TRegisterAs2>(service);
				workItem.Services.Add<TRegisterAs3>(service);
				workItem.Services.Add<TRegisterAs4>(service);
				return service;
			}
			catch (Exception err)
			{
				throw BuildUpExistingException(service, err);
			}
		}

		/// <summary>
		/// Registers the given service as the types <typeparamref name="TRegisterAs1"/>, <typeparamref name="TRegisterAs2"/>, <typeparamref name="TRegisterAs3"/>, <typeparamref name="TRegisterAs4"/> and 
		/// <typeparamref name="TRegisterAs5"/>.
		/// </summary>
		public static TRegisterAs1 AddService<TRegisterAs1, TRegisterAs2, TRegisterAs3, TRegisterAs4, TRegisterAs5>(
			this WorkItem workItem,
			TRegisterAs1 service
		)
			where TRegisterAs1 : TRegisterAs2, TRegisterAs3, TRegisterAs4, TRegisterAs5
		{
			try
			{
				// Registrations run in order, and a failure part way leaves the earlier ones in
				// place.
				workItem.Services.Add<TRegisterAs1>(service);
				workItem.Services.Add<TRegisterAs2>(service);
				workItem.Services.Add<TRegisterAs3>(service);
				workItem.Services.Add<TRegisterAs4>(service);
				workItem.Services.Add<TRegisterAs5>(service);
				return service;
			}
			catch (Exception err)
			{
				throw BuildUpExistingException(service, err);
			}
		}

		#endregion
		#region GetService...

		/// <summary>Gets the service for the given type. A <see cref="T:Microsoft.Practices.CompositeUI.ServiceNotFoundException"/> is thrown, if the service was not found.</summary>
		public static TService GetService<TService>(this WorkItem workItem)
		{
			// Passing true makes the lookup throw when the service is missing instead of returning
			// the default value.
			return workItem.Services.Get<TService>(true);
		}

		/// <summary>Gets the service for the given type. <c>Null</c> is returned, if the service was not found.</summary>
		public static TService GetOptionalService<TService>(this WorkItem workItem)
		{
			return workItem.Services.Get<TService>(false);
		}

		/// <summary>Gets a value indicating whether the workitem has the given service registered.</summary>
		public static bool ContainsService<TService>(this WorkItem workItem)
		{
			return workItem.Services.Contains<TService>();
		}
		
		#endregion GetService...

		#region Fire...

		/// <summary>
		/// Fires the event's publications, which likely invokes event subscriptions.
		/// </summary>
		/// <typeparam name="TData">The type of the data.</typeparam>
		/// <param name="workItem"></param>
		/// <param name="sender">The event subscribing component.</param>
		/// <param name="eventTopicID">The event identifier.</param>
		/// <param name="data">The data that will be passed to the subscription, wrapped in a <see cref="T:Microsoft.Practices.CompositeUI.Utility.DataEventArgs`1"></see> instance.</param>
		/// <remarks>
		/// PublicationScope.WorkItem
		/// </remarks>
		public static void Fire<TData>(this WorkItem workItem, object sender, string eventTopicID, TData data)
		{
			Fire(workItem, sender, eventTopicID, data, PublicationScope.WorkItem);
		}

		/// <summary>
		/// Fires the event's publications, which likely invokes event subscriptions, specifying the publication scope of the event.
		/// </summary>
		/// <typeparam name="TData">The type of the data.</typeparam>
		/// <param name="workItem"></param>
		/// <param name="sender">The event subscribing component.</param>
		/// <param name="eventTopicID">The event identifier.</param>
		/// <param name="data">The data that will be passed to the subscription, wrapped in a <see cref="T:Microsoft.Practices.CompositeUI.Utility.DataEventArgs`1"></see> instance.</param>
		/// <param name="scope">The scope of the publication.</param>
		public static void Fire<TData>(this WorkItem workItem, object sender, string eventTopicID, TData data, PublicationScope scope)
		{
			// The data is wrapped in DataEventArgs<TData>, so subscribers must expect that
			// argument type and not TData itself.
			Fire(workItem, sender, eventTopicID, (EventArgs)data.ToDataEventArgs(), scope);
		}

		/// <summary>
		/// Fires the event's publications, which likely invokes event subscriptions.
		/// </summary>
		/// <param name="workItem"></param>
		/// <param name="sender">The event subscribing component.</param>
		/// <param name="eventTopicID">The event identifier.</param>
		/// <remarks>
		/// PublicationScope.WorkItem
		/// </remarks>
		public static void Fire(this WorkItem workItem, object sender, string eventTopicID)
		{
			// The topic is looked up by its ID in the work item's EventTopics and fired with
			// EventArgs.Empty, scoped to this work item.
			workItem.EventTopics[eventTopicID].Fire(sender, EventArgs.Empty, workItem, PublicationScope.WorkItem);
		}

		/// <summary>
		/// Fires the event's publications, which likely invokes event subscriptions, specifying the publication scope of the event.
		/// </summary>
		/// <param name="workItem"></param>
		/// <param name="sender">The event subscribing component.</param>
		/// <param name="eventTopicID">The event identifier.</param>
		/// <param name="args">The data that will be passed to the subscription.</param>
		/// <param name="scope">The scope of the publication.</param>
		public static void Fire(this WorkItem workItem, object sender, string eventTopicID, EventArgs args, PublicationScope scope)
		{
			workItem.EventTopics[eventTopicID].Fire(sender, args, workItem, scope);
		}

		/// <summary>
		/// Converts the given data object to a <see cref="T:Microsoft.Practices.CompositeUI.Utility.DataEventArgs`1"/> instance.
		/// </summary>
		/// <typeparam name="TData">The type of the data.</typeparam>
		/// <param name="data">The data.</param>
		/// <returns>A <see cref="T:Microsoft.Practices.CompositeUI.Utility.DataEventArgs`1"/> instance.</returns>
		public static DataEventArgs<TData> ToDataEventArgs<TData>(this TData data)
		{
			return new DataEventArgs<TData>(data);
		}

		#endregion Fire...

		/// <summary>
		/// Creates a list.
		/// </summary>
		/// <typeparam name="TItem">The type of the items.</typeparam>
		/// <param name="workItem"></param>
		public static Microsoft.Practices.CompositeUI.Collections.ManagedObjectCollection<TItem> CreateCollection<TItem>(this WorkItem workItem)
		{
			// The collection uses only this work item's local lifetime container and locator, so
			// lookups do not search parent work items.
			return new Microsoft.Practices.CompositeUI.Collections.ManagedObjectCollection<TItem>(
				workItem.InnerLocator.Get<ILifetimeContainer>(typeof(ILifetimeContainer), SearchMode.Local),
				workItem.InnerLocator,
				workItem.InnerBuilder,
				SearchMode.Local,
				null,
				null);
		}


		/// <summary>
		/// The method throws instead of returning; callers still write "throw" in front of the call
		/// so the compiler accepts their code paths.
		/// </summary>
		private static CabBuildUpException BuildUpException(Type type, Exception err)
		{
			// The inner exception is kept as InnerException, and only its message is copied into
			// the new text.
			throw new CabBuildUpException(string.Format("Couldn't build up an object of type '{0}': {1}", type.Name, err.Message), err);
		}

		private static CabBuildUpException BuildUpExistingException(object existing, Exception err)
		{
			// The null-conditional keeps the error report from failing when a null service was
			// passed.
			Type type = existing?.GetType();
			throw new CabBuildUpException(string.Format("Couldn't build up an object of type '{0}': {1}", type != null ? type.Name : "<Unknown>", err.Message), err);
		}
	}
}
