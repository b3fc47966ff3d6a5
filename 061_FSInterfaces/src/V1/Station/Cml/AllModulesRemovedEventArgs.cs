/*
 * Event data recording, when all modules are removed, whether the head was removed along with
 * them. The flag is set once in the constructor and printed as "HeadAlsoRemoved = True" or
 * "False".
 */
using System;

namespace FSInterfaces.V1.Station.Cml
{
    public class AllModulesRemovedEventArgs : EventArgs
    {
        #region Fields

        readonly bool _headAlsoRemoved;

        #endregion

        #region Properties

        public bool HeadAlsoRemoved { get { return _headAlsoRemoved; } }
        #endregion

        public AllModulesRemovedEventArgs(bool headAlsoRemoved)
        {
            _headAlsoRemoved = headAlsoRemoved;
        }

        public override string ToString()
        {
            return string.Format("HeadAlsoRemoved = {0}", HeadAlsoRemoved);
        }
    }
}
