/*
 * Base class for components that the CAB ObjectBuilder builds up and tears down. The builder calls
 * the explicit IBuilderAware methods. Each one logs and then delegates to a virtual hook that
 * subclasses override. A failure in a hook is reported through the exception-handling helper, with
 * logging and a dialog, and is then rethrown so the builder still sees it. The WorkItem is
 * injected as a service dependency.
 */
using System;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.Interfaces.V1.Implementations.Misc;
using Norvatec.Nessy.Misc.Utils;
using Norvatec.Nessy.Misc.Utils.Exceptions;

namespace Dorreren.Interfaces.V1.Implementations.Cab
{
    public abstract class FSComponent : IBuilderAware
    {
        private WorkItem _workItem;

        protected string CabID { get; private set; }

        protected virtual string ComponentName
        {
            // Shows the placeholder text whenever CabID is null, that is, before build-up or after
            // a tear-down that succeeded.
            get { return string.Format("{0} ({1})", GetType().Name, CabID ?? "<Not built up or torn down>"); }
        }

        [ServiceDependency]
        public WorkItem WorkItem
        {
            get { return _workItem; }
            set { _workItem = value; }
        }

        void IBuilderAware.OnBuiltUp(string id)
        {
            // The id is stored before the hook runs, so the log line, the error text and subclass
            // code already see it during OnBuiltUp.
            CabID = id;
            Log.Infrastructure.InfoFormat("OnBuiltUp() - {0}.", ComponentName);
            try
            {
                OnBuiltUp();
            }
            catch(Exception ex)
            {
                ex.Handle(string.Format("Exception during OnBuiltUp() of component {0}.", ComponentName)).WithLogging(Log.Infrastructure).WithExceptionInfoDialog();
                throw;
            }
        }

        protected virtual void OnBuiltUp()
        {}

        void IBuilderAware.OnTearingDown()
        {
            Log.Infrastructure.InfoFormat("OnTearingDown() - {0}.", ComponentName);
            try
            {
                OnTearingDown();
                // The id is cleared only after the hook returns normally; if OnTearingDown throws,
                // the id stays set and the error message still names the component.
                CabID = null;
            }
            catch(Exception ex)
            {
                ex.Handle(string.Format("Exception during OnTearingDown() of component {0}.", ComponentName)).WithLogging(Log.Infrastructure).WithExceptionInfoDialog();
                throw;
            }
        }

        protected virtual void OnTearingDown()
        {}

        public override string ToString()
        {
            return ComponentName;
        }
    }
}
