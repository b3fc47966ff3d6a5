using System.Reflection;
using lib.WpfExtensions.Core.Command;
using DelegateCommand = lib.WpfExtensions.Core.Command.DelegateCommand;
using lib.WpfExtensions.Core.Data;
using Dorreren.FE.Common.ViewModels;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.SpeedAndPositionMonitorCommon.BL
{
    /// <summary>
    /// Enthält Informationen über eine einzene anzeigbare reduzierte Geschwindigkeit
    /// </summary>
    [Obfuscation( Exclude = true, ApplyToMembers = true )]
    public sealed class ReducedSpeed : BaseVM
    {
        /// <summary>
        /// Held as object so the view can show either text or content.
        /// </summary>
        private object _label;

        /// <summary>
        /// Konstruktor für einstellbare Geschwindigkeiten
        /// </summary>
        /// <param name="id">Id der reduzierten Geschwindigkeit</param>
        /// <param name="value">Wert der reduzierten Geschwindigkeit</param>
        /// <param name="baseValue">Minimaler Wert welcher der Wert haben darf</param>
        /// <param name="incValue">Schrittweite in welcher der Wert gesetzt werden darf</param>
        public ReducedSpeed( int id, NumericUIData<double> value, NumericUIData<double> baseValue, NumericUIData<double> incValue )
        {
            // Without a lower limit; LowerLimitValue stays null for items built this way.
            ID = id;
            Value = value;
            BaseValue = baseValue;
            IncValue = incValue;
            // Freely settable speeds can always be deleted, so the delete command is always
            // enabled here.
            HasDeleteButton = true;
            DeleteSpeedCommand = new DelegateCommand( ExecuteDeleteSpeed, CanExecuteDeleteSpeed );
            // Every constructor sets the same default operator; callers change it through the
            // public setter.
            LowerLimitComparisonOperator = ">";
        }

        /// <summary>
        /// Konstruktor für einstellbare Geschwindigkeiten bei denen Wert von den Eingänge gelesen wird
        /// </summary>
        /// <param name="id">Id der reduzierten Geschwindigkeit</param>
        /// <param name="lowerLimitValue">Value auf der FI welche einem als unterer Wert des Speedrange Controls verwendet wird</param>
        /// <param name="upperLimitValue">Value auf der FI welche einem als oberer Wert des Speedrange Controls verwendet wird</param>
        /// <param name="baseValue">Minimaler Wert welcher der Wert haben darf</param>
        /// <param name="incValue">Schrittweite in welcher der Wert gesetzt werden darf</param>
        /// <param name="hasDeleteBtn">Zeige Button zum löschen der Geschwindigkeit an</param>
        public ReducedSpeed( int id, IUIData lowerLimitValue, IUIData upperLimitValue, NumericUIData<double> baseValue, NumericUIData<double> incValue, bool hasDeleteBtn )
        {
            ID = id;
            // The upper limit becomes Value, so code that reads Value sees the upper bound in both
            // constructors.
            Value = upperLimitValue;
            LowerLimitValue = lowerLimitValue;
            BaseValue = baseValue;
            IncValue = incValue;
            HasDeleteButton = hasDeleteBtn;
            DeleteSpeedCommand = new DelegateCommand( ExecuteDeleteSpeed, CanExecuteDeleteSpeed );
            LowerLimitComparisonOperator = ">";
        }

        /// <summary>
        /// Konstruktor für einstellbare Geschwindigkeiten bei denen Wert von den Eingänge gelesen wird ( Speed Monitor )
        /// </summary>
        /// <param name="id">Id der reduzierten Geschwindigkeit</param>
        /// <param name="lowerLimitValue">Value auf der FI welche einem als unterer Wert des Speedrange Controls verwendet wird</param>
        /// <param name="upperLimitValue">Value auf der FI welche einem als oberer Wert des Speedrange Controls verwendet wird</param>
        /// <param name="hasDeleteBtn">Zeige Button zum löschen der Geschwindigkeit an</param>
        public ReducedSpeed( int id, IUIData lowerLimitValue, IUIData upperLimitValue, bool hasDeleteBtn )
        {
            // BaseValue and IncValue stay null with this constructor, so views must handle a range
            // without a minimum or a step.
            ID = id;
            Value = upperLimitValue;
            LowerLimitValue = lowerLimitValue;
            HasDeleteButton = hasDeleteBtn;
            DeleteSpeedCommand = new DelegateCommand( ExecuteDeleteSpeed, CanExecuteDeleteSpeed );
            LowerLimitComparisonOperator = ">";
        }

        #region Properties

        /// <summary>
        /// Optionale Bezeichnung label des Controls
        /// </summary>
        public object Label
        {
            get { return _label; }
            set
            {
                // Reference comparison, so only assigning the same object or null twice skips the
                // notice; equal boxed values still raise it.
                if( _label == value ) return;
                _label = value;
                OnPropertyChanged( nameof( Label ) );
            }
        }

        /// <summary>
        /// Bezeichnung des Wertes als Id für das SpeedRange Control
        /// </summary>
        public int ID { get; private set; }

        /// <summary>
        /// Oberer Wert der reduzierten Geschwindigkeit
        /// </summary>
        public IUIData Value { get; private set; }

        /// <summary>
        /// Unterer Wert der reduzierten Geschwindigkeit
        /// </summary>
        public IUIData LowerLimitValue { get; private set; }

        /// <summary>
        /// Setbarer minimaler Wert der reduzierten Geschwindigkeit
        /// </summary>
        public IUIData BaseValue { get; private set; }

        /// <summary>
        /// Setbare Schrittweite des Wertes der reduzierten Geschwindigkeit
        /// </summary>
        public IUIData IncValue { get; private set; }

        /// <summary>
        /// Button für die Reduzierte Geschwindigkeit anzeigen ja / nein
        /// </summary>
        public bool HasDeleteButton { get; private set; }

        /// <summary>
        /// Vergleichsoperator
        /// </summary>
        public string LowerLimitComparisonOperator { get; set; }

        #endregion

        #region Commands

        /// <summary>
        /// Setzt den übergebenen Wert
        /// </summary>
        /// <param name="data"></param>
        public delegate void SetValueCallback( SetValue data );

        /// <summary>
        /// Button - Command für das löschen der aktuellen reduzierten Geschwindigkeit
        /// </summary>
        public DelegateCommand DeleteSpeedCommand { get; private set; }

        /// <summary>
        /// Gibt an ob der Command 
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        private bool CanExecuteDeleteSpeed( object args )
        {
            // Deleting is allowed exactly when the button is shown, so the command cannot run for
            // fixed speeds.
            return HasDeleteButton; 
        }

        /// <summary>
        /// Command ausführen
        /// </summary>
        /// <param name="args"></param>
        private void ExecuteDeleteSpeed( object args )
        {
            // Passes only the ID; the listener has to locate and remove the matching speed itself.
            // Nothing happens if no handler is attached.
            EventHelper.UnsafeFire( OnDeleteSpeed, ID );
        }

        /// <summary>
        /// Event welches Ausgelöst wird wenn eine Reduzierte Geschwindigkeit gelöscht werden soll
        /// </summary>
        public OnDeleteSpeedEvent OnDeleteSpeed;

        #endregion

        /// <summary>
        /// Die ToString Methode
        /// </summary>
        /// <returns></returns>
        public override string ToString() => string.Format( "{0} ({1})", ID, Label );
    }
}
