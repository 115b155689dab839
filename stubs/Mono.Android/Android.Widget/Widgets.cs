// Stand-in for android.widget.EditText and android.text (InputTypes, DigitsKeyListener) as
// Mono.Android binds them: an EditText whose KeyListener is a DigitsKeyListener takes only the
// characters it accepts. As on Android, setting a number input type replaces the key listener
// with one for that type, whose decimal separator is '.'.
using System;
using System.Linq;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;

namespace Android.Widget
{
    [Register("android/widget/EditText", DoNotGenerateAcw = true)]
    public class EditText : Android.Views.View
    {
        public IKeyListener KeyListener { get; set; }

        InputTypes inputType = InputTypes.ClassText;

        public InputTypes InputType
        {
            get => inputType;
            set
            {
                inputType = value;
                if (value.HasFlag(InputTypes.ClassNumber))
                    KeyListener = DigitsKeyListener.GetInstance(value.HasFlag(InputTypes.NumberFlagDecimal) ? "0123456789." : "0123456789");
            }
        }

        /// <summary>What typing the text gives: characters the key listener refuses are dropped.</summary>
        public string Type(string text)
        {
            return KeyListener is DigitsKeyListener digits ? new string((text ?? "").Where(digits.Accepts).ToArray()) : text;
        }
    }
}

namespace Android.Text
{
    [Flags]
    public enum InputTypes
    {
        ClassText = 1,
        ClassNumber = 2,
        NumberFlagDecimal = 8192,
    }
}

namespace Android.Text.Method
{
    public interface IKeyListener : IJavaObject
    {
    }

    [Register("android/text/method/DigitsKeyListener", DoNotGenerateAcw = true)]
    public class DigitsKeyListener : Java.Lang.Object, IKeyListener
    {
        readonly string accepted;

        DigitsKeyListener(string accepted)
        {
            this.accepted = accepted;
        }

        public static DigitsKeyListener GetInstance(string accepted) => new DigitsKeyListener(accepted);

        public bool Accepts(char c) => accepted.IndexOf(c) >= 0;
    }
}
