// Stand-in for the Android phone's screen and touch input: shows the app's pages (popup, modal,
// navigation) with their named elements, the dialogs, toasts and loading indicators, and what the
// app did to the system (Java calls, started activities, clipboard, device output); acts on
// commands as a user would; runs the UI loop until the app waits for the user again.
using System;
using System.Collections.Generic;
using Stopwatch = System.Diagnostics.Stopwatch;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Text.RegularExpressions;
using Acr.UserDialogs;
using Activity = Android.App.Activity;
using PhoneEvents = Android.App.PhoneEvents;
using Android.Views.InputMethods;
using Android.Widget;
using Java.Interop;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;
using ZXing.Net.Mobile.Forms;

namespace Phone
{
    /// <summary>
    /// Drives a Xamarin.Forms app as a phone user would: each command is queued on the UI loop,
    /// Pump runs that loop until the app goes quiet or waits on a dialog or picker, and Print
    /// reports the screen. UpdateShown keeps the list of shown pages (the leaf page of the top
    /// modal page or main page, then the popup stack) and sends Disappearing and Appearing when it
    /// changes. It also gives each element that has not been seen yet a renderer taken from the
    /// ExportRenderer attributes. Commands reach elements through Find, which looks by StyleId,
    /// then name scope, then text. A PhoneException from a command becomes the note printed first,
    /// while any other exception that escapes a loop step is kept in Crash and ends the loop for
    /// good. For toasts, started activities, Java calls, the clipboard and device output files,
    /// Print shows only what is new since the last print, by keeping their counts, the last
    /// clipboard text and the byte length seen for each file.
    /// </summary>
    public sealed class Screen
    {
        static readonly TimeSpan Settle = TimeSpan.FromMilliseconds(500);
        static readonly TimeSpan LoadingLimit = TimeSpan.FromSeconds(60);
        readonly UiLoop loop = UiLoop.Main;
        readonly ConditionalWeakTable<Element, object> rendered = new ConditionalWeakTable<Element, object>();
        readonly Dictionary<Type, Type> renderers = new Dictionary<Type, Type>();
        readonly Dictionary<string, long> output = new Dictionary<string, long>();
        readonly string outputFolder = Path.GetDirectoryName(Android.Bluetooth.BluetoothPrinterLink.OutputPath("00:00:00:00:00:00"));
        List<Page> shown = new List<Page>();
        int javaCalls, toasts, activities;
        string clipboard, note;
        Picker openPicker;
        bool closed;

        Screen()
        {
            javaCalls = JavaVM.CallLog.Count;
            toasts = Dialogs?.Toasts.Count ?? 0;
            activities = PhoneEvents.StartedActivities.Count;
            clipboard = Xamarin.Essentials.Clipboard.GetTextAsync().Result;
            NewOutput();
            PhoneEvents.AppClosed += (sender, e) => closed = true;
        }

        /// <summary>Shows an application that is already created (Forms.Init done).</summary>
        public Screen(Application application)
            : this()
        {
            Start(application ?? throw new ArgumentNullException(nameof(application)));
        }

        public Application Application { get; private set; }

        /// <summary>An exception that reached the UI loop: the app has stopped.</summary>
        public Exception Crash { get; private set; }

        /// <summary>The app closed itself (FinishAffinity, KillProcess) or crashed.</summary>
        public bool Closed => closed || Crash != null;

        /// <summary>The page in front: the top popup, else the top modal page, else the navigation's current page.</summary>
        public Page Top => shown.LastOrDefault();

        static ScreenDialogs Dialogs
        {
            get
            {
                try
                {
                    return UserDialogs.Instance as ScreenDialogs;
                }
                catch (InvalidOperationException)
                {
                    return null;
                }
            }
        }

        /// <summary>Creates the activity, runs its OnCreate and shows the application it loads.</summary>
        public static Screen Launch(Type activityType)
        {
            var screen = new Screen();
            var before = AppWindow.Application;
            var activity = (Activity)Activator.CreateInstance(activityType);
            var onCreate = activityType.GetMethod("OnCreate", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { typeof(Android.OS.Bundle) }, null);
            UiLoop.Main.Enqueue(() =>
            {
                try
                {
                    onCreate.Invoke(activity, new object[] { null });
                }
                catch (TargetInvocationException e)
                {
                    ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                }
            });
            screen.Pump();
            if (screen.Crash == null)
            {
                if (AppWindow.Application == null || AppWindow.Application == before)
                    throw new InvalidOperationException(activityType + " loaded no application");
                screen.Start(AppWindow.Application);
            }
            return screen;
        }

        void Start(Application application)
        {
            Application = application;
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic))
            {
                foreach (var export in assembly.GetCustomAttributesData().Where(a => a.AttributeType == typeof(ExportRendererAttribute)))
                    renderers[(Type)export.ConstructorArguments[0].Value] = (Type)export.ConstructorArguments[1].Value;
            }
            loop.Enqueue(application.SendStart);
            Pump();
        }

        /// <summary>Carries out one command, lets the app finish what it does and returns the screen.</summary>
        public string Do(string command)
        {
            note = null;
            var parts = (command ?? "").Trim().Split(' ', 2);
            if (parts[0] == "wait")
            {
                var until = Stopwatch.StartNew();
                var time = TimeSpan.FromMilliseconds(parts.Length > 1 && int.TryParse(parts[1], out int ms) ? ms : 0);
                while (until.Elapsed < time && !Closed)
                {
                    if (!Run(loop.RunOne))
                        loop.WaitForWork(time - until.Elapsed);
                }
            }
            else
            {
                loop.Enqueue(() =>
                {
                    try
                    {
                        Execute(parts[0], parts.Length > 1 ? parts[1].Trim() : "");
                    }
                    catch (PhoneException e)
                    {
                        note = e.Message;
                    }
                });
            }
            Pump();
            return Print();
        }

        /// <summary>Runs the UI loop until the app is idle or waits for the user (an open dialog).</summary>
        public void Pump()
        {
            // The UI loop runs only here and in the wait command, unlike a real phone, whose UI
            // thread keeps running between touches; timers and pending work move on only while one
            // of these runs.
            var quiet = Stopwatch.StartNew();
            while (!Closed)
            {
                if (Run(loop.RunOne) || Run(UpdateShown))
                {
                    quiet.Restart();
                    continue;
                }
                var waitsForUser = AppWindow.Dialogs.Count > 0 || Dialogs?.Alerts.Count > 0 || openPicker != null;
                var limit = loop.PendingOperations == 0 || waitsForUser ? TimeSpan.Zero : Dialogs?.Loadings.Count > 0 ? LoadingLimit : Settle;
                if (quiet.Elapsed >= limit)
                    return;
                loop.WaitForWork(TimeSpan.FromMilliseconds(20));
            }
        }

        bool Run(Func<bool> step)
        {
            try
            {
                return step();
            }
            catch (Exception e)
            {
                Crash = e;
                return false;
            }
        }

        /// <summary>Sends Appearing/Disappearing when the pages on the screen change, and renders them.</summary>
        bool UpdateShown()
        {
            var now = new List<Page>();
            if (Application?.MainPage != null)
                now.Add(Leaf(Application.NavigationProxy.ModalStack.LastOrDefault() ?? Application.MainPage));
            now.AddRange(PopupNavigation.Instance.PopupStack);
            if (now.SequenceEqual(shown))
            {
                foreach (var page in shown)
                    Render(page);
                return false;
            }
            var old = shown;
            shown = now;
            foreach (var page in old.Except(now).Reverse())
                page.SendDisappearing();
            foreach (var page in now.Except(old))
            {
                for (Element e = page; e is VisualElement v; e = e.Parent)
                    v.IsPlatformEnabled = true;
                Render(page);
                page.SendAppearing();
            }
            return true;
        }

        static Page Leaf(Page page) => page is IPageContainer<Page> c && c.CurrentPage != null ? Leaf(c.CurrentPage) : page;

        static IEnumerable<Element> Walk(Element element, bool visibleOnly)
        {
            if (visibleOnly && element is VisualElement v && !v.IsVisible)
                yield break;
            yield return element;
            var list = element as ListView;
            foreach (var child in element.LogicalChildren.Concat(new[] { list?.HeaderElement, list?.FooterElement }.Where(e => e != null)))
            {
                foreach (var e in Walk(child, visibleOnly))
                    yield return e;
            }
        }

        /// <summary>As Android does: creates the exported renderer of the element and takes its focus requests.</summary>
        void Render(Page page)
        {
            foreach (var e in Walk(page, false))
            {
                if (!rendered.TryGetValue(e, out _))
                    Render(e);
            }
        }

        void Render(Element element)
        {
            object renderer = null;
            for (var type = element.GetType(); type != null && renderer == null; type = type.BaseType)
            {
                if (renderers.TryGetValue(type, out var rendererType))
                    renderer = Activator.CreateInstance(rendererType, Forms.Context);
            }
            rendered.Add(element, renderer ?? new object());
            if (element is Picker || element is InputView)
                ((VisualElement)element).FocusChangeRequested += FocusRequested;
            (renderer as IVisualElementRenderer)?.SetElement((VisualElement)element);
        }

        void FocusRequested(object sender, VisualElement.FocusRequestArgs e)
        {
            e.Result = true;
            if (sender is Picker picker && e.Focus)
                openPicker = picker;
            else if (sender is InputView input && e.Focus)
                Type(input);
        }

        /// <summary>The input gets the focus and the soft keyboard; typing goes through its EditText.</summary>
        string Type(InputView input, string text = null)
        {
            rendered.TryGetValue(input, out var renderer);
            var edit = (renderer as EntryRenderer)?.Control;
            if (Forms.Context is Activity activity)
            {
                activity.CurrentFocus = edit ?? new EditText();
                if (activity.GetSystemService(Android.Content.Context.InputMethodService) is InputMethodManager keyboard)
                    keyboard.IsAcceptingText = true;
            }
            return edit == null ? text : edit.Type(text);
        }

        void Execute(string verb, string args)
        {
            if (verb != "answer" && verb != "back" && (AppWindow.Dialogs.Count > 0 || Dialogs?.Alerts.Count > 0 || (openPicker != null && verb != "pick")))
                throw new PhoneException("a dialog is open: answer it or go back");
            var parts = args.Split(' ', 2);
            var value = parts.Length > 1 ? parts[1] : "";
            switch (verb)
            {
                case "set":
                    var input = Find<InputView>(parts[0], true);
                    if (!input.IsEnabled || input.IsReadOnly)
                        throw new PhoneException(parts[0] + " takes no input now");
                    input.Text = Type(input, value);
                    break;
                case "enter":
                    var field = Find<InputView>(args, true);
                    if (field is Entry entry)
                        entry.SendCompleted();
                    else if (field is SearchBar search)
                    {
                        // As Android's SearchView: the search key searches, then clears the focus the typing gave it (Unfocused).
                        search.OnSearchButtonPressed();
                        ((IElementController)search).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, true);
                        ((IElementController)search).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, false);
                    }
                    break;
                case "click":
                    Click(Find<Element>(args, true));
                    break;
                case "tap":
                    Tap(Find<View>(args, true));
                    break;
                case "select":
                    var list = Find<ListView>(parts[0], true);
                    int row = RowIndex(list, value);
                    list.NotifyRowTapped(row, list.TemplatedItems[row]);
                    break;
                case "pick":
                    Pick(parts[0] == openPicker?.StyleId ? openPicker : Find<Picker>(parts[0], true), value);
                    break;
                case "toggle":
                    Find<Switch>(parts[0], true).IsToggled = value == "on";
                    break;
                case "date":
                    var picker = Find<View>(parts[0], true);
                    if (picker is DatePicker date && DateTime.TryParseExact(value, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var day))
                        date.Date = day;
                    else if (picker is TimePicker time && TimeSpan.TryParseExact(value, "hh\\:mm", CultureInfo.InvariantCulture, out var clock))
                        time.Time = clock;
                    else
                        throw new PhoneException(parts[0] + " takes no date (yyyy-MM-dd) or time (HH:mm) " + value);
                    break;
                case "answer":
                    Answer(args);
                    break;
                case "scan":
                    if (!(Top is ZXingScannerPage scanner))
                        throw new PhoneException("no scanner page is shown");
                    if (!scanner.Scan(args))
                        throw new PhoneException("the scanner is not scanning");
                    break;
                case "back":
                    Back();
                    break;
                default:
                    throw new PhoneException("unknown command " + verb);
            }
        }

        static void Click(Element target)
        {
            // A disabled element gives an error here, whereas on Android a touch on a disabled
            // control is simply ignored.
            if (target is VisualElement visual && !visual.IsEnabled)
                throw new PhoneException(target.StyleId + " is not enabled");
            if (target is Button button)
                button.SendClicked();
            else if (target is MenuItem item)
                ((IMenuItemController)item).Activate();
            else if (target is View view)
                Tap(view);
            else
                throw new PhoneException("nothing to click");
        }

        static void Tap(View view)
        {
            var taps = view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList();
            if (taps.Count == 0)
                throw new PhoneException((view.StyleId ?? view.GetType().Name) + " takes no tap");
            // Each TapGestureRecognizer fires once whatever its NumberOfTapsRequired, unlike
            // Xamarin.Forms on Android, where a recognizer that needs two taps fires only on a
            // double tap.
            foreach (var tap in taps)
                tap.SendTapped(view);
        }

        void Pick(Picker picker, string item)
        {
            int index = picker.Items.ToList().FindIndex(i => string.Equals(i, item, StringComparison.OrdinalIgnoreCase));
            // An item can also be given by its index here, where an Android picker offers only its
            // item texts to choose from.
            if (index < 0 && (!int.TryParse(item, out index) || index < 0 || index >= picker.Items.Count))
                throw new PhoneException(picker.StyleId + " has no item " + item);
            if (openPicker == picker)
                openPicker = null;
            picker.SelectedIndex = index;
        }

        void Answer(string answer)
        {
            var dialog = AppWindow.Dialogs.LastOrDefault();
            bool Is(string text) => text != null && string.Equals(text, answer, StringComparison.OrdinalIgnoreCase);
            if (dialog is AlertArguments alert)
            {
                bool result = Is(alert.Accept) || (Is("yes") && alert.Accept != null);
                if (!result && !Is(alert.Cancel) && !Is("no") && !Is("yes"))
                    throw new PhoneException("the alert has no button " + answer);
                AppWindow.Close(alert);
                alert.SetResult(result);
            }
            else if (dialog is ActionSheetArguments sheet)
            {
                var choice = sheet.Buttons.Concat(new[] { sheet.Destruction, sheet.Cancel }).FirstOrDefault(Is) ?? (Is("no") ? sheet.Cancel : null);
                if (choice == null)
                    throw new PhoneException("the action sheet has no button " + answer);
                AppWindow.Close(sheet);
                sheet.SetResult(choice);
            }
            else if (dialog is PromptArguments prompt)
            {
                AppWindow.Close(prompt);
                prompt.SetResult(Is("no") ? null : answer);
            }
            else if (Dialogs?.Alerts.Count > 0)
            {
                Dialogs.Alerts.Last().Close();
            }
            else if (openPicker != null)
            {
                Pick(openPicker, answer);
            }
            else
            {
                throw new PhoneException("nothing to answer");
            }
        }

        /// <summary>The hardware back button: a dialog is cancelled, else a popup closes, else the page goes back, else the app closes.</summary>
        void Back()
        {
            var dialog = AppWindow.Dialogs.LastOrDefault();
            if (dialog != null)
            {
                AppWindow.Close(dialog);
                (dialog as AlertArguments)?.SetResult(false);
                (dialog as ActionSheetArguments)?.SetResult(null);
                (dialog as PromptArguments)?.SetResult(null);
            }
            else if (Dialogs?.Alerts.Count > 0)
            {
                Dialogs.Alerts.Last().Close();
            }
            else if (openPicker != null)
            {
                openPicker = null;
            }
            else if (Top is PopupPage popup)
            {
                if (!popup.SendBackButtonPressed())
                    PopupNavigation.Instance.PopAsync();
            }
            else if (Application.NavigationProxy.ModalStack.Count > 0)
            {
                if (!Application.NavigationProxy.ModalStack.Last().SendBackButtonPressed())
                    Application.NavigationProxy.PopModalAsync();
            }
            else if (Application.MainPage?.SendBackButtonPressed() != true)
            {
                (Forms.Context as Activity)?.FinishAffinity();
            }
        }

        /// <summary>An element of the page in front by name (StyleId, x:Name) or text; "list[row]" or "list[row].name" reach into a list's row.</summary>
        public T Find<T>(string name, bool visibleOnly = false)
            where T : Element
        {
            var top = Top ?? throw new PhoneException("no page is shown");
            var row = Regex.Match(name, @"^(.+?)\[(\d+)\](?:\.(.+))?$");
            IEnumerable<Element> scope;
            if (row.Success)
            {
                var list = Find<ListView>(row.Groups[1].Value, visibleOnly);
                int index = RowIndex(list, row.Groups[2].Value);
                var cell = list.TemplatedItems[index];
                if (!row.Groups[3].Success && cell is T whole)
                    return whole;
                name = row.Groups[3].Value;
                scope = (cell is ViewCell viewCell ? Walk(viewCell.View, visibleOnly) : Enumerable.Empty<Element>()).Concat(cell.ContextActions);
            }
            else
            {
                scope = Walk(top, visibleOnly).Concat(top.ToolbarItems);
            }
            var found = scope.OfType<T>().FirstOrDefault(e => e.StyleId == name)
                ?? (row.Success ? null : NameScopeFind(top, name) as T)
                ?? scope.OfType<T>().FirstOrDefault(e => string.Equals(Text(e), name, StringComparison.OrdinalIgnoreCase));
            return found ?? throw new PhoneException("no " + typeof(T).Name + " " + name + " on " + top.GetType().Name);
        }

        static object NameScopeFind(Element page, string name)
        {
            try
            {
                return page.FindByName<Element>(name);
            }
            catch (Exception)
            {
                return null;
            }
        }

        static int RowIndex(ListView list, string row)
        {
            var rows = Enumerable.Range(0, list.TemplatedItems.Count).Select(i => RowText(list.TemplatedItems[i])).ToList();
            if (int.TryParse(row, out int index) && index >= 0 && index < rows.Count)
                return index;
            index = rows.FindIndex(r => r.Split(" | ").Contains(row) || r == row);
            if (index < 0)
                index = rows.FindIndex(r => r.Contains(row, StringComparison.OrdinalIgnoreCase));
            return index >= 0 ? index : throw new PhoneException(list.StyleId + " has no row " + row);
        }

        static string Text(Element e)
        {
            switch (e)
            {
                case Label label: return label.Text ?? label.FormattedText?.ToString();
                case Button button: return button.Text;
                case InputView input: return input.Text;
                case MenuItem item: return item.Text;
                case TextCell cell: return cell.Text;
                default: return null;
            }
        }

        static string RowText(Cell cell)
        {
            var texts = cell is TextCell text ? new[] { text.Text, text.Detail }
                : cell is ViewCell view ? Walk(view.View, true).Select(Text) : new string[0];
            var shown = string.Join(" | ", texts.Where(t => !string.IsNullOrEmpty(t)));
            return shown.Length > 0 ? shown : cell.BindingContext?.ToString() ?? "";
        }

        /// <summary>What the screen shows now, and what happened on the phone since the last print.</summary>
        public string Print()
        {
            var s = new StringBuilder();
            if (note != null)
                s.AppendLine("! " + note);
            var top = Top;
            if (top != null)
            {
                var modal = Application.NavigationProxy.ModalStack.Count;
                var depth = Leaf(Application.NavigationProxy.ModalStack.LastOrDefault() ?? Application.MainPage).Navigation.NavigationStack.Count;
                s.Append("[" + top.GetType().Name + "]" + (string.IsNullOrEmpty(top.Title) ? "" : " \"" + top.Title + "\""));
                s.AppendLine(top is PopupPage ? " popup over " + shown[0].GetType().Name : modal > 0 ? " modal" : depth > 1 ? " (back: " + (depth - 1) + ")" : "");
                if (top.IsBusy)
                    s.AppendLine("  busy");
                if (top.ToolbarItems.Count > 0)
                    s.AppendLine("  toolbar: " + string.Join(" | ", top.ToolbarItems.Select(t => t.Text + (t.StyleId == null ? "" : " (" + t.StyleId + ")"))));
                foreach (var e in Walk(top, true).Where(e => e.StyleId != null && e != top))
                    s.AppendLine(Describe(e));
            }
            foreach (var dialog in AppWindow.Dialogs)
            {
                if (dialog is AlertArguments a)
                    s.AppendLine("alert: " + Quote(a.Title) + " " + Quote(a.Message) + Buttons(a.Accept, a.Cancel));
                else if (dialog is ActionSheetArguments sheet)
                    s.AppendLine("actions: " + Quote(sheet.Title) + Buttons(sheet.Buttons.Concat(new[] { sheet.Destruction, sheet.Cancel }).ToArray()));
                else if (dialog is PromptArguments p)
                    s.AppendLine("prompt: " + Quote(p.Title) + " " + Quote(p.Message) + " value " + Quote(p.InitialValue) + Buttons(p.Accept, p.Cancel));
            }
            if (openPicker != null)
                s.AppendLine("picker " + openPicker.StyleId + ":" + Buttons(openPicker.Items.ToArray()));
            var dialogs = Dialogs;
            if (dialogs != null)
            {
                foreach (var alert in dialogs.Alerts)
                    s.AppendLine("alert: " + Quote(alert.Title) + " " + Quote(alert.Message) + Buttons(alert.OkText));
                foreach (var loading in dialogs.Loadings)
                    s.AppendLine("loading: " + Quote(loading.Title));
                foreach (var toast in dialogs.Toasts.Skip(toasts))
                    s.AppendLine("toast: " + Quote(toast));
                toasts = dialogs.Toasts.Count;
            }
            var text = Xamarin.Essentials.Clipboard.GetTextAsync().Result;
            if (text != clipboard)
                s.AppendLine("clipboard: " + Quote(text));
            clipboard = text;
            foreach (var intent in PhoneEvents.StartedActivities.Skip(activities))
                s.AppendLine("activity: " + intent);
            activities = PhoneEvents.StartedActivities.Count;
            var calls = JavaVM.CallLog;
            foreach (var call in calls.Skip(javaCalls).Take(40))
                s.AppendLine("java: " + call);
            if (calls.Count - javaCalls > 40)
                s.AppendLine("java: ... " + (calls.Count - javaCalls - 40) + " more calls");
            javaCalls = calls.Count;
            foreach (var device in NewOutput())
                s.AppendLine(device);
            if (Crash != null)
                s.AppendLine("crash: " + Crash.GetType().Name + ": " + Crash.Message);
            else if (closed)
                s.AppendLine("app closed");
            return s.ToString().TrimEnd('\n');
        }

        string Describe(Element e)
        {
            string line = "  " + e.StyleId + " " + e.GetType().Name;
            switch (e)
            {
                case InputView input:
                    line += ": " + Quote(input.Text) + (input.Placeholder == null ? "" : " placeholder " + Quote(input.Placeholder)) + (input.IsReadOnly ? " read-only" : "");
                    break;
                case Switch toggle:
                    line += ": " + (toggle.IsToggled ? "on" : "off");
                    break;
                case Picker picker:
                    line += ": " + Quote(picker.SelectedIndex < 0 ? null : picker.Items[picker.SelectedIndex]) + Buttons(picker.Items.ToArray());
                    break;
                case DatePicker date:
                    line += ": " + date.Date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                    break;
                case TimePicker time:
                    line += ": " + time.Time.ToString("hh\\:mm", CultureInfo.InvariantCulture);
                    break;
                case ListView list:
                    line += ": " + list.TemplatedItems.Count + " rows";
                    for (int i = 0; i < list.TemplatedItems.Count; i++)
                    {
                        var cell = list.TemplatedItems[i];
                        line += "\n    [" + i + "] " + RowText(cell) + (cell.BindingContext != null && cell.BindingContext == list.SelectedItem ? " (selected)" : "")
                            + (cell.ContextActions.Count > 0 ? " {" + string.Join(" | ", cell.ContextActions.Select(m => m.Text)) + "}" : "");
                    }
                    break;
                default:
                    var text = Text(e);
                    if (text != null)
                        line += ": " + Quote(text);
                    break;
            }
            return line + (e is VisualElement v && !v.IsEnabled ? " (disabled)" : "");
        }

        static string Quote(string text) => text == null ? "-" : "\"" + text.Replace("\n", "\\n") + "\"";

        static string Buttons(params string[] buttons) => string.Concat(buttons.Where(b => b != null).Select(b => " [" + b + "]"));

        /// <summary>Lines for the bytes written to device output files (*.out in BT_OUT) since the last look.</summary>
        List<string> NewOutput()
        {
            var lines = new List<string>();
            foreach (var file in Directory.Exists(outputFolder) ? Directory.GetFiles(outputFolder, "*.out") : new string[0])
            {
                output.TryGetValue(file, out long seen);
                var bytes = File.ReadAllBytes(file);
                if (bytes.Length > seen)
                {
                    var added = bytes.Skip((int)seen).Take(300).Select(b => b >= 32 && b < 127 ? ((char)b).ToString() : b == 10 ? "\\n" : "\\x" + b.ToString("X2"));
                    lines.Add("device " + Path.GetFileName(file) + ": +" + (bytes.Length - seen) + " bytes " + string.Concat(added) + (bytes.Length - seen > 300 ? "..." : ""));
                }
                output[file] = bytes.Length;
            }
            return lines;
        }
    }

    /// <summary>A command the screen cannot carry out (no such element, nothing to answer...).</summary>
    public sealed class PhoneException : Exception
    {
        public PhoneException(string message)
            : base(message)
        {
        }
    }
}
