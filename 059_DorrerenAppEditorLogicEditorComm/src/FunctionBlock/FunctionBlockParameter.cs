/*
 * Holds a function block's function element object plus temporary id, sub id and element values,
 * and relays UI parameter messages from the element. When the element implements IFEBase, each
 * received message is stored in UIParamsReceiveMessage and then UiParamterChanged is fired, so
 * listeners can read the new message from that property.
 */
using Dorreren.FE.Interfaces;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    public class FunctionBlockParameter : IFunctionBlockParameter
    {
        private ushort tempFunctionBlockID;
        private byte tempFunctionBlockSubID;
        private object _functionElementRI;
        private object _tempFunctionElementRI;

        public event System.Action UiParamterChanged;

        public object FunctionElementRI
        {
            get { return _functionElementRI; }
            // The handler moves from the old element to the new one, so only the current element
            // can update this object; assigning null or a non-IFEBase object just drops the
            // subscription.
            set
            {
                // Unregister old
                if (_functionElementRI is IFEBase)
                {
                    ((IFEBase) _functionElementRI).UIParamsReceived -= UiParamsReceived;
                }

                _functionElementRI = value;

                // Register new
                if (_functionElementRI is IFEBase)
                {
                    ((IFEBase) _functionElementRI).UIParamsReceived +=  UiParamsReceived;
                }
            }
        }

     

        private void UiParamsReceived(object sender, UIParamsReceivedEventArgs e)
        {
            // Stored before the event fires so that handlers see the new message.
            UIParamsReceiveMessage = e.UIParams;
            EventHelper.Fire(UiParamterChanged);
        }

        /// <summary>
        /// The temporary values are plain storage with no subscription.
        /// </summary>
        public object TempFunctionElementRI
        {
            get { return _tempFunctionElementRI; }
            set { _tempFunctionElementRI = value; }
        }

        public ushort TempFunctionBlockID
        {
            get { return tempFunctionBlockID; }
            set { tempFunctionBlockID = value; }
        }

        public byte TempFunctionBlockSubID
        {
            get { return tempFunctionBlockSubID; }
            set { tempFunctionBlockSubID = value; }
        }

        public UIParamsReceiveMessage UIParamsReceiveMessage { get; private set; }
    }
}
