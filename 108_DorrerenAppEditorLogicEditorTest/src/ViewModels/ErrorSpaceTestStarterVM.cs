/*
 * View model for the error-space test start dialog, exposing an execution time and a CSV test file
 * path with change notification. Every change of ExecutionTime is also stored in the static
 * ExecutionTimeMs. Each new instance starts from that value, so the last time chosen carries over
 * to the next dialog.
 */
using System;
using System.ComponentModel;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.AppEditor.LogicEditor.TestPattern.ViewModels
{
    public sealed class ErrorSpaceTestStarterVM : INotifyPropertyChanged
    {
        private short _executionTime;
        private string _testFilePath = string.Empty;

        public ErrorSpaceTestStarterVM()
        {
            ExecutionTime = ExecutionTimeMs;
        }

        /// <summary>
        /// Shared by all instances; it stays 4 until an ExecutionTime change overwrites it.
        /// </summary>
        public static short ExecutionTimeMs = 4;

        public short ExecutionTime
        {
            get { return _executionTime; }
            set
            {
                if (_executionTime != value)
                {
                    _executionTime = value;
                    ExecutionTimeMs = value;
                    OnPropertyChanged("ExecutionTime");
                }
            }
        }

        public String TestFilePath
        {
            get { return _testFilePath; }
            set
            {
                if (_testFilePath != value)
                {
                    _testFilePath = value;
                    OnPropertyChanged("TestFilePath");
                }
            }
        }

        #region INotifyPropertyChanged Members...
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            EventHelper.Fire(PropertyChanged, this, propertyName);
        }
        #endregion
    }
}
