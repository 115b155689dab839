/*
 * Event argument type that carries no data beyond what EventArgs provides.
 */
using System;

namespace IxvoRix.IxvorixSdk.Dataman {
    public class SetSymbologyEnabledArgs : EventArgs {
        public SetSymbologyEnabledArgs() {
        }
    }

}
