/*
 * Keeps the old type name only as a compile error: the Obsolete attribute with true rejects any
 * use and points to LKP31Const, while it registers the same Java class.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Sewoo.Jpos.Printer.Lkp31 {
	// This class has been renamed. Please use LKP31Const instead.
	[global::System.ObsoleteAttribute (@"Use the 'LKP31Const' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.RegisterAttribute ("com/sewoo/jpos/printer/lkp31/LKP31Const", DoNotGenerateAcw=true)]
	public abstract class LKP31ConstConsts : Com.Sewoo.Jpos.Printer.Lkp31.LKP31Const {
		/// <summary>
		/// The private constructor stops any code outside the class from creating or subclassing
		/// this type.
		/// </summary>
		private LKP31ConstConsts ()
		{
		}
	}
}
