/*
 * A process image bit that stores only its provider. Every property (id, location, tag name,
 * image, tooltip, hide flags) is fetched from the IPIBitProvider on each read by passing the bit
 * itself. Values can therefore change between reads, and the provider must recognise this exact
 * instance. ToString reads Id and Location, so it makes two provider calls.
 */
using System;
using FSInterfaces.V1.Misc;
using FSInterfaces.V1.PI;
using FSInterfaces.V1_3_2.PI;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.Interfaces.V1.Implementations.PI {
    public class ProcessImageBit : IPIBit2 {
        private readonly IPIBitProvider _provider;

        public ProcessImageBit(IPIBitProvider provider) {
            // Rejected up front because every property dereferences the provider.
            if (provider == null) throw new ArgumentNullException("provider");
            _provider = provider;
        }

        public IPIBitProvider Provider {
            get { return _provider; }
        }

        public override string ToString() {
            return StringHelper.Format("ID{0}: {1}", Id, Location);
        }

        #region ID
        public int Id {
            get { return _provider.GetId(this); }
        }
        #endregion

        #region Location
        public BitLocation Location {
            get { return _provider.GetLocation(this); }
        }
        #endregion

        #region TagName
        public string TagName {
            get { return _provider.GetTagName(this); }
        }
        #endregion

        #region Image
        public IImageAccess Image {
            get { return _provider.GetImage(this); }
        }
        #endregion

        #region Tooltip
        public string Tooltip {
            get { return _provider.GetTooltip(this); }
        }
        #endregion

        #region HideInLogic
        public bool HideInLogic {
            get { return _provider.GetHideInLogic(this); }
        }
        #endregion

        public bool HideInRouting {
            get { return _provider.GetHideInRouting(this); }
        }

        public bool HideInTnm {
            // With PIBitProvider<T>, this falls back to the HideInLogic answer unless GetHideInTnm
            // is overridden.
            get { return _provider.GetHideInTnm(this); }
        }
    }
}
