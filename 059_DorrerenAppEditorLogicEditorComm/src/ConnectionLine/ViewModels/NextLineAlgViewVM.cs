/*
 * Serves as the view model for a NextLineAlgView window that edits the tuning values held in the
 * static NextLineAlgProperties. The constructor creates the view, binds it to this object and
 * makes a native window handle its owner. Every property reads and writes straight through to
 * NextLineAlgProperties, so this class keeps no copy of its own, and a change here is seen by all
 * other readers of those values. Setters take text from the view and store it only if it parses;
 * otherwise the stored value stays as it was. Dispose detaches the view from this object.
 */
using Dorreren.AppEditor.LogicEditor.Common.ConnectionLine.Views;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Norvatec.Nessy.Misc.Utils;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Interop;

namespace Dorreren.AppEditor.LogicEditor.Common.ConnectionLine.ViewModels
{
    public sealed class NextLineAlgViewVM : IDisposable, INotifyPropertyChanged
    {
        
        public NextLineAlgViewVM(IntPtr parent)
        {
            // Setting DataContext to this lets the view's bindings resolve against the string
            // properties below.
            this.View = new NextLineAlgView() { DataContext = this };
            var wih = new WindowInteropHelper(this.View);
            // The parent is a raw window handle, not a WPF Window, so ownership has to be set
            // through WindowInteropHelper; an owned window stays above its owner and minimizes
            // with it.
            wih.Owner = parent;
        }
        
        public NextLineAlgView View { get; private set; }

        public bool UseNextGenAlgo
        {
            // There is no backing field here; the flag lives only in NextLineAlgProperties.
            get { return NextLineAlgProperties.UseNewLineAlg; }
            set { NextLineAlgProperties.UseNewLineAlg = value; }
        }

        public string BendWeight
        {
            // Both the getter and the setter use the invariant culture, so the text always uses a
            // dot as the decimal separator whatever the user's locale is, and a value shown in the
            // view parses back unchanged.
            get { return NextLineAlgProperties.BendWeight.ToString(CultureInfo.InvariantCulture); }
            set
            {
                float result;
                // NumberStyles.Float does not allow thousands separators, so "2.5" stores 2.5,
                // while "2,5" fails and leaves the weight unchanged.
                if (float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out result))
                {
                    NextLineAlgProperties.BendWeight = result;
                }
            }
        }

        public string CrossWeight
        {
            get { return NextLineAlgProperties.CrossWeight.ToString(CultureInfo.InvariantCulture); }
            set
            {
                float result;
                if (float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out result))
                {
                    NextLineAlgProperties.CrossWeight = result;
                }
            }
        }

        public string ParallelWeight
        {
            get { return NextLineAlgProperties.ParallelWeight.ToString(CultureInfo.InvariantCulture); }
            set
            {
                float result;
                if (float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out result))
                {
                    NextLineAlgProperties.ParallelWeight = result;
                }
            }
        }

        public string MaxAndInitialDistanceBetweenLines
        {
            get { return NextLineAlgProperties.MaxAndInitialDistanceBetweenLines.ToString(CultureInfo.InvariantCulture); }
            set
            {
                float result;
                if (float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out result))
                {
                    NextLineAlgProperties.MaxAndInitialDistanceBetweenLines = result;
                }
            }
        }

        public string LeftAvoidDistance
        {
            get { return NextLineAlgProperties.LeftAvoidDistance.ToString(CultureInfo.InvariantCulture); }
            set
            {
                int result;
                // The integer distances are parsed with the current culture and integer rules, so
                // "12" stores 12, while "12.5" or an empty box is rejected and the old distance
                // stays.
                if (int.TryParse(value, out result))
                {
                    NextLineAlgProperties.LeftAvoidDistance = result;
                }
            }
        }

        public string RightAvoidDistance
        {
            get { return NextLineAlgProperties.RightAvoidDistance.ToString(CultureInfo.InvariantCulture); }
            set
            {
                int result;
                if (int.TryParse(value, out result))
                {
                    NextLineAlgProperties.RightAvoidDistance = result;
                }
            }
        }

        public string TopAvoidDistance
        {
            get { return NextLineAlgProperties.TopAvoidDistance.ToString(CultureInfo.InvariantCulture); }
            set
            {
                int result;
                if (int.TryParse(value, out result))
                {
                    NextLineAlgProperties.TopAvoidDistance = result;
                }
            }
        }

        public string DownAvoidDistance
        {
            get { return NextLineAlgProperties.DownAvoidDistance.ToString(CultureInfo.InvariantCulture); }
            set
            {
                int result;
                if (int.TryParse(value, out result))
                {
                    NextLineAlgProperties.DownAvoidDistance = result;
                }
            }
        }

        /// <summary>
        /// Dispose does not close the window. Clearing DataContext breaks the view's bindings to
        /// this object, and nulling View makes a second call do nothing.
        /// </summary>
        public void Dispose()
        {
            if (View != null)
            {
                View.DataContext = null;
                View = null;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            EventHelper.Fire(this.PropertyChanged, this, propertyName);
        }
    }
}
