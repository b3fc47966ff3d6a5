/*
 * A view model exposing the test pattern log and an execution time. ExecutionTime reads and writes
 * the static EditorAreaSettings.ProcessorCyclusInMs, so it shares that value with all other code
 * using the setting.
 */
using System.ComponentModel;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.AppEditor.LogicEditor.TestPattern.Provider;
using Dorreren.AppEditor.LogicEditor.TestPattern.TestPattern;
using Dorreren.AppEditor.LogicEditor.TestPattern.TreeViewItems;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.AppEditor.LogicEditor.TestPattern.Editor.ViewModels
{
	public sealed class TestPatternEditorVM : INotifyPropertyChanged
	{
		public TestPatternEditorVM(ITestPatternLog log)
		{
			Log = log;
		}

		public int ExecutionTime
		{
			get { return EditorAreaSettings.ProcessorCyclusInMs; }
			set
			{
				// PropertyChanged is raised only on a real change made through this setter;
				// changes made to the setting elsewhere raise nothing here.
				if (EditorAreaSettings.ProcessorCyclusInMs != value)
				{
					EditorAreaSettings.ProcessorCyclusInMs = value;
					OnPropertyChanged("ExecutionTime");
				}
			}
		}

		public ITestPatternLog Log { get; private set; }

		public event PropertyChangedEventHandler PropertyChanged;

		private void OnPropertyChanged(string propertyName)
		{
			PropertyChanged.Fire(this, propertyName);
		}
	}
}
