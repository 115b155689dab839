/*
 * Names the supported Bluetooth printer makers as string constants and keeps one shared instance
 * per name; ToString returns the name.
 */
using System.Collections.Generic;

namespace IxvoRix.IxvorixSdk.Models
{
    public class BluetoothCompany
    {
        public static readonly string SEWOO = "SEWOO";
        public static readonly string TSC = "TSC";
        public static readonly string TSC_MANUEL = "TSC-MANUEL";
        public static readonly string ZEBRA = "ZEBRA";


        public string Name { get; set; }
        /// <summary>
        /// Built once, with one entry per constant in declaration order; the property has no
        /// setter, yet the list itself stays mutable.
        /// </summary>
        public static List<BluetoothCompany> Companys { get; } = new List<BluetoothCompany>() { 
            new BluetoothCompany() { Name = SEWOO },
            new BluetoothCompany(){Name = TSC },
            new BluetoothCompany(){Name = TSC_MANUEL },
            new BluetoothCompany(){Name = ZEBRA }
        };

        public override string ToString()
        {
            return Name;
        }

    }
}
