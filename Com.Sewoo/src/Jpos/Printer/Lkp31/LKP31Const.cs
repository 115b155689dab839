using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Sewoo.Jpos.Printer.Lkp31 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sewoo.jpos.printer.lkp31']/class[@name='LKP31Const']"
	[global::Android.Runtime.RegisterAttribute ("com/sewoo/jpos/printer/lkp31/LKP31Const", DoNotGenerateAcw=true)]
	public abstract class LKP31Const : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.printer.lkp31']/class[@name='LKP31Const']/field[@name='LK_ARIA_KEY_128']"
		[Register ("LK_ARIA_KEY_128")]
		public const int LkAriaKey128 = (int) 128;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.printer.lkp31']/class[@name='LKP31Const']/field[@name='LK_ARIA_KEY_192']"
		[Register ("LK_ARIA_KEY_192")]
		public const int LkAriaKey192 = (int) 192;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.printer.lkp31']/class[@name='LKP31Const']/field[@name='LK_ARIA_KEY_256']"
		[Register ("LK_ARIA_KEY_256")]
		public const int LkAriaKey256 = (int) 256;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.printer.lkp31']/class[@name='LKP31Const']/field[@name='LK_ARIA_KEY_NONE']"
		[Register ("LK_ARIA_KEY_NONE")]
		public const int LkAriaKeyNone = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.printer.lkp31']/class[@name='LKP31Const']/field[@name='LK_FAIL']"
		[Register ("LK_FAIL")]
		public const int LkFail = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sewoo.jpos.printer.lkp31']/class[@name='LKP31Const']/field[@name='LK_SUCCESS']"
		[Register ("LK_SUCCESS")]
		public const int LkSuccess = (int) 0;

		/// <summary>
		/// The constructor is internal, so only this assembly can derive from the class, and
		/// because it is abstract nothing creates it. The constants are compiled into callers, so a
		/// changed value reaches them only after they are rebuilt.
		/// </summary>
		internal LKP31Const ()
		{
		}
	}

}
