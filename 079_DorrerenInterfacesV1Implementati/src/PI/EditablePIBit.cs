/*
 * A process image bit whose fixed name, user tag name and tag-name editability are read from and
 * written to the IEditablePIBitProvider it was built with, passing itself as the key. The same
 * provider also goes to the base, which serves the remaining bit properties.
 */
using System;
using FSInterfaces.V1.PI;

namespace Dorreren.Interfaces.V1.Implementations.PI {
    public class EditablePIBit : ProcessImageBit, IEditablePIBit {
        private readonly IEditablePIBitProvider _provider;

        public EditablePIBit(IEditablePIBitProvider provider) : base(provider) {
            if (provider == null) throw new ArgumentNullException("provider");
            _provider = provider;
        }

        #region FixedName
        public string FixedName {
            get { return _provider.GetFixedName(this); }
        }
        #endregion

        #region UserTagName
        public string UserTagName {
            get { return _provider.GetUserTagName(this); }
            // Forwarded to the provider as is; this setter does not check IsUserTagNameEditable
            // first.
            set { _provider.SetUserTagName(this, value); }
        }
        #endregion

        #region IsUserTagNameEditable
        public bool IsUserTagNameEditable {
            get { return _provider.GetIsUserTagNameEditable(this); }
        }
        #endregion
    }
}
