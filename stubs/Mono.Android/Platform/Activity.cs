// Stand-in for FormsAppCompatActivity, ExportRendererAttribute, IVisualElementRenderer,
// EntryRenderer and ElementChangedEventArgs of Xamarin.Forms.Platform.Android. Nothing is drawn:
// the activity hands its application to the stand-in phone, which creates the exported renderers
// of the elements it shows and calls SetElement as the Android platform does.
using System;
using global::Android.Widget;

namespace Xamarin.Forms
{
    /// <summary>[assembly: ExportRenderer(typeof(element), typeof(renderer))]: the renderer that shows that element type.</summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target)
            : base(handler, target)
        {
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : global::Android.App.Activity
    {
        /// <summary>Shows the application: the phone takes it from here.</summary>
        protected void LoadApplication(Application application)
        {
            if (application == null)
                throw new ArgumentNullException(nameof(application));
            AppWindow.Load(application);
        }
    }

    public interface IVisualElementRenderer
    {
        VisualElement Element { get; }

        void SetElement(VisualElement element);
    }

    public class ElementChangedEventArgs<TElement> : EventArgs
        where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement)
        {
            OldElement = oldElement;
            NewElement = newElement;
        }

        public TElement OldElement { get; }

        public TElement NewElement { get; }
    }

    public class EntryRenderer : global::Android.Views.View, IVisualElementRenderer
    {
        public EntryRenderer(global::Android.Content.Context context)
        {
        }

        public EditText Control { get; private set; }

        public Entry Element { get; private set; }

        VisualElement IVisualElementRenderer.Element => Element;

        public void SetElement(VisualElement element)
        {
            var old = Element;
            Element = (Entry)element;
            OnElementChanged(new ElementChangedEventArgs<Entry>(old, Element));
        }

        /// <summary>Creates the native EditText when the first element arrives.</summary>
        protected virtual void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            if (e.NewElement != null && Control == null)
                Control = new EditText();
        }
    }
}
