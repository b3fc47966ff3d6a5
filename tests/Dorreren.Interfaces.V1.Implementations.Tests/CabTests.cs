/*
 * Tests the CAB base classes of station components through WorkItem containers. ConfigWatcher
 * records the strings fired on one configuration topic and notes whether its process image was set
 * when it was initialized; Part records the CabID it has when built up. The first test covers
 * creation, service lookup from a child work item, event routing by publication scope and
 * unsubscribing; the second covers a missing service at creation and on access, null and repeated
 * setup, and disposal.
 */
using System;
using System.Collections.Generic;
using Dorreren.Interfaces.V1.Implementations.Cab;
using Dorreren.Interfaces.V1.Implementations.Station.Cab;
using FSInterfaces.V1.PI;
using FSInterfaces.V1.Station.Status;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.CompositeUI.Utility;
using Xunit;

namespace Dorreren.Interfaces.V1.Implementations.Tests
{
    /// <summary>A station part that follows the station's configuration changes.</summary>
    public class ConfigWatcher : StationComponent
    {
        /// <summary>
        /// Used both by the subscription attribute and by every Fire in the tests.
        /// </summary>
        public const string Topic = "topic://Station/ConfigurationChanged";

        public readonly List<string> Received = new List<string>();

        public bool SawPIWhenInitialized { get; private set; }

        protected override void InitializeCore()
        {
            // Runs during CreateNew here, as the first test finds the watcher initialized with PI
            // set right after creation.
            SawPIWhenInitialized = PI != null;
        }

        [EventSubscription(Topic)]
        public void OnConfigurationChanged(object sender, DataEventArgs<string> e)
        {
            Received.Add(e.Data);
        }

        public void Unsubscribe()
        {
            // The subscription is removed by topic and method name.
            RemoveCabEventSubscription(Topic, nameof(OnConfigurationChanged));
        }
    }

    public class Part : FSComponent
    {
        public string BuiltUpAs { get; private set; }

        protected override void OnBuiltUp()
        {
            BuiltUpAs = CabID;
        }
    }

    public class CabTests
    {
        [Fact]
        public void StationComponentsAreCreatedWiredAndReachTheStationServices()
        {
            using (var root = new WorkItem())
            {
                // StationPI is registered under IProcessImage; the child work item's watcher gets
                // the same instance through its parent.
                var pi = root.AddNewService<StationPI, IProcessImage>();
                var child = root.WorkItems.AddNew<WorkItem>();
                var watcher = root.CreateNew<ConfigWatcher>();
                var childWatcher = child.CreateNew<ConfigWatcher>();

                Assert.True(watcher.IsInitialized && watcher.SawPIWhenInitialized);
                Assert.Same(root, watcher.WI);
                Assert.Same(pi, childWatcher.PI);
                Assert.Same(pi, root.GetOptionalService<IProcessImage>());
                Assert.NotSame(watcher, root.CreateNew<ConfigWatcher>());
                Assert.Null(watcher.StationCml2);
                Assert.Null(root.GetOptionalService<IStationStatus>());

                // Fire goes to the subscribers of the work item it is fired in; a CAB event of a station component to all.
                root.Fire(this, ConfigWatcher.Topic, "edited");
                StationComponent.FireCabEvent(child, this, ConfigWatcher.Topic, new DataEventArgs<string>("downloaded"));
                Assert.Equal(new[] { "edited", "downloaded" }, watcher.Received);
                Assert.Equal(new[] { "downloaded" }, childWatcher.Received);

                watcher.Unsubscribe();
                // After unsubscribing, a global fire reaches only the child's watcher: root's
                // stays at 2, the child's goes from 1 to 2.
                root.Fire(this, ConfigWatcher.Topic, "closed", PublicationScope.Global);
                Assert.Equal(2, watcher.Received.Count);
                Assert.Equal(2, childWatcher.Received.Count);

                var part = new Part();
                root.BuildUp(part);
                Assert.Same(root, part.WorkItem);
                Assert.NotNull(part.BuiltUpAs);
            }
        }

        [Fact]
        public void MissingServicesAndMisuseAreReported()
        {
            using (var root = new WorkItem())
            using (var other = new WorkItem())
            {
                // The watcher needs the process image when it is initialized.
                var error = Assert.Throws<CabBuildUpException>(() => root.CreateNew<ConfigWatcher>());
                // The missing process image surfaces as a CabBuildUpException wrapping
                // ServiceMissingException.
                Assert.IsType<ServiceMissingException>(error.InnerException);

                root.AddService<IProcessImage>(new StationPI());
                var watcher = root.CreateNew<ConfigWatcher>();
                Assert.Throws<ServiceMissingException>(() => watcher.StationStatus);
                Assert.Throws<ArgumentNullException>(() => root.BuildUp<Part>(null));
                // Initializing an already initialized watcher with another work item throws.
                Assert.Throws<NotSupportedException>(() => watcher.Initialize(other));

                bool disposedRaised = false;
                watcher.Disposed += (s, e) => disposedRaised = true;
                watcher.Dispose();
                Assert.True(watcher.IsDisposed && disposedRaised);
                // Disposal also clears IsInitialized.
                Assert.False(watcher.IsInitialized);
            }
        }
    }
}
