/*
 * Describes an easy app state by its icon, numeric priority and identifier, all fixed at
 * construction.
 */
using System;
using System.Drawing;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.EasyApp {
    public class EasyAppState {
        public Bitmap Icon {
            get;
            private set;
        }

        public uint Priority {
            get;
            private set;
        }

        public String Identifier {
            get;
            private set;
        }

        public EasyAppState(Bitmap icon, uint priority, String identifier) {
            this.Icon = icon;
            this.Priority = priority;
            this.Identifier = identifier;
        }

        /// <summary>
        /// The smaller Priority value wins, and a tie keeps this instance. If this has priority 2
        /// and the argument has priority 1, the argument is returned; a null argument returns this.
        /// </summary>
        public EasyAppState GetHigherPriority(EasyAppState state) {
            if(state == null) {
                return this;
            }

            if(state.Priority >= this.Priority) {
                return this;
            }
            return state;
        }
    }
}
