/*
 * Keeps one application-wide culture and set of display flags and pushes them to every package it
 * has loaded. LoadResources aligns each new package with the current settings and records it
 * through a WeakReference, so this manager does not keep packages alive. ChangeCulture raises
 * CultureChanged and then updates every package still alive.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;

namespace lib.ResourceManagement
{
    /// <summary>
    /// A class for loading resource packages and allow global language change for all the packages.
    /// </summary>
    public sealed class ResourceManager
    {
        #region Public Methods

        public ResourceManager()
        {
            // Starts from the thread's formatting culture, not its UI culture.
            _culture = Thread.CurrentThread.CurrentCulture;
        }

        public IResourcePackage LoadResources(string baseDirectory, string resourcePackageName)
        {
            IResourcePackage resourcePackage = ResourcePackageRepository.GetResourcePackage(baseDirectory, resourcePackageName);
            // Applied before the package is returned, so the caller gets it already on the
            // manager's culture and flags.
            resourcePackage.ChangeCulture(Culture, _showResourceIDs, _showAlsoValues);
            lock(_resourcePackages)
                _resourcePackages.Add(new WeakReference(resourcePackage));
            return resourcePackage;
        }

        public CultureInfo Culture
        {
            get { return _culture; }
        }

        public bool ShowResourceIDs
        {
            get { return _showResourceIDs; }
        }

        public bool ShowAlsoValues
        {
            get { return _showAlsoValues; }
        }

        public void ChangeCulture(CultureInfo newCulture, bool showResourceIDs = false, bool showAlsoValues = false)
        {
            // The culture is compared by reference, so a distinct CultureInfo instance for the
            // same culture still counts as a change, and packages receive the same settings again.
            if (!ReferenceEquals(_culture, newCulture) || _showResourceIDs != showResourceIDs || _showAlsoValues != showAlsoValues)
            {
                _culture = newCulture;
                _showResourceIDs = showResourceIDs;
                _showAlsoValues = showAlsoValues;
                // Copying the delegate first means a handler removed on another thread between the
                // check and the call cannot leave a null to invoke. Listeners run before packages
                // are updated, so they still see packages on the previous culture.
                Action<CultureInfo> action = CultureChanged;
                if (action != null) action(newCulture);
                UpdateResourcePackages();
        }
        }

        public event Action<CultureInfo> CultureChanged;

        #endregion

        public override string ToString()
        {
            return Culture.ToString();
        }

        #region Private Methods


        private void UpdateResourcePackages()
        {
            IList<IResourcePackage> resourcePackages = GetLivingResourcePackages();
            foreach (IResourcePackage package in resourcePackages)
            {
                package.ChangeCulture(Culture, _showResourceIDs, _showAlsoValues);
            }
        }

        private IList<IResourcePackage> GetLivingResourcePackages()
        {
            List<IResourcePackage> ret = new List<IResourcePackage>();
            lock(_resourcePackages)
            {
                // Walks backwards so RemoveAt does not skip entries; collected packages are
                // dropped from the list here.
                for (int ii = _resourcePackages.Count - 1; ii >= 0; ii--)
                {
                    WeakReference wr = _resourcePackages[ii];
                    if (wr.IsAlive)
                        ret.Add((IResourcePackage)wr.Target);
                    else
                        _resourcePackages.RemoveAt(ii);
                }
            }
            return ret;
        }
        #endregion

        #region Private Fields

        private CultureInfo _culture;
        private bool _showResourceIDs;
        private bool _showAlsoValues;

        private readonly List<WeakReference> _resourcePackages = new List<WeakReference>();

        #endregion
    }
}
