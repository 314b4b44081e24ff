// Part of the Xamarin.Forms Android platform stand-in: shows the visible Forms page on the screen
// (flyout, navigation and modal stacks resolved to the page on top) and builds the native renderers the
// app exports for the controls that page shows.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Host;
using AndroidX.Fragment.App;
using ITemplatedItemsView = Xamarin.Forms.ITemplatedItemsView<Xamarin.Forms.Cell>;
using Registrar = Xamarin.Forms.Internals.Registrar;

namespace Xamarin.Forms.Platform.Android
{
    internal sealed class PageWriter
    {
        private static readonly MethodInfo CellTapped = typeof(Cell).GetMethod("OnTapped", BindingFlags.NonPublic | BindingFlags.Instance);
        private static readonly List<IVisualElementRenderer> Live = new List<IVisualElementRenderer>();

        private readonly ScreenWriter writer;
        private readonly Context context;

        public PageWriter(ScreenWriter writer, Context context)
        {
            this.writer = writer;
            this.context = context;
        }

        public void Write(Page main)
        {
            var page = Visible(main.Navigation.ModalStack.LastOrDefault() ?? main);
            writer.Title = string.IsNullOrEmpty(page.Title) ? page.GetType().Name : page.Title;
            for (Element e = page; e is Page owner; e = e.Parent)
            {
                foreach (var item in owner.ToolbarItems)
                {
                    writer.Line("tool", item.Text, item.IsEnabled ? () => ((IMenuItemController)item).Activate() : Disabled(item.Text));
                }
            }
            if (page is ContentPage content)
            {
                Walk(content.Content, false);
            }
            DisposeHiddenRenderers(main);
        }

        /// <summary>Pages in the navigation tree are on the platform: their alerts and action sheets are sent to it.</summary>
        public static void EnablePlatform(Page main)
        {
            foreach (var page in Pages(main))
            {
                page.IsPlatformEnabled = true;
            }
        }

        /// <summary>The page a user sees: an open flyout, else the detail; the top of a navigation stack.</summary>
        private Page Visible(Page page)
        {
            switch (page)
            {
                case FlyoutPage flyout when flyout.IsPresented:
                    return Visible(flyout.Flyout);
                case FlyoutPage flyout:
                    writer.Line("menu", flyout.Flyout.Title, () => flyout.IsPresented = true);
                    return Visible(flyout.Detail);
                case NavigationPage navigation:
                    return Visible(navigation.CurrentPage);
                // Only the current child is shown, and the tab bar or swipe a device offers for
                // changing it gets no line, so no command here can switch to another child.
                case MultiPage<Page> multi:
                    return Visible(multi.CurrentPage);
                default:
                    return page;
            }
        }

        /// <summary>Lists the element and what it holds; labels inside a tappable element or a cell are part of its line.</summary>
        private void Walk(Element element, bool folded)
        {
            if (element == null || (element is VisualElement visual && !visual.IsVisible))
            {
                return;
            }
            switch (element)
            {
                case Label label:
                    if (Tappable(label))
                    {
                        Tap("tap", label, Text(label));
                    }
                    else if (!folded)
                    {
                        writer.Line("label", Text(label));
                    }
                    return;
                case InputView input when input is Entry || input is Editor:
                    var shown = string.IsNullOrEmpty(input.Text) ? $"({input.Placeholder})"
                        : input is Entry { IsPassword: true } ? new string('•', input.Text.Length) : input.Text;
                    writer.Line(input is Entry ? "entry" : "editor", shown + Disabled(input), type: input.IsEnabled ? text => Type(input, text) : null);
                    return;
                case Button button:
                    // A touch on a device also raises the button's Pressed and Released events;
                    // this tap sends only Clicked.
                    Tap("button", button, button.Text, button.SendClicked);
                    return;
                case ImageButton button:
                    Tap("image button", button, Text(button), button.SendClicked);
                    return;
                case Switch toggle:
                    Tap("switch", toggle, toggle.IsToggled ? "on" : "off", () => toggle.IsToggled = !toggle.IsToggled);
                    return;
                case CheckBox check:
                    Tap("check box", check, check.IsChecked ? "[x]" : "[ ]", () => check.IsChecked = !check.IsChecked);
                    return;
                case RadioButton radio:
                    Tap("radio", radio, (radio.IsChecked ? "(o) " : "( ) ") + (radio.Content is View view ? Text(view) : radio.Content?.ToString()), () =>
                    {
                        radio.IsChecked = true;
                        SendTapped(radio);
                    });
                    return;
                case Image { Source: UriImageSource source }:
                    writer.Line("image", source.Uri.ToString());
                    return;
                case Picker picker:
                    writer.Line("picker", $"{(picker.SelectedIndex >= 0 ? picker.Items[picker.SelectedIndex] : "(" + picker.Title + ")")} [{string.Join(" | ", picker.Items)}]{Disabled(picker)}",
                        pick: picker.IsEnabled ? item => Pick(picker, item) : null);
                    return;
                case ListView list:
                    var cells = ((ITemplatedItemsView)list).TemplatedItems;
                    for (var i = 0; i < cells.Count; i++)
                    {
                        var (cell, index) = (cells[i], i);
                        writer.Line("item", Text(cell), () => list.NotifyRowTapped(index, cell));
                    }
                    return;
                case TableView table:
                    foreach (var cell in table.Root.SelectMany(section => section))
                    {
                        writer.Line("cell", Text(cell), () => CellTapped.Invoke(cell, null));
                    }
                    return;
            }
            if (element is VisualElement native && Registrar.Registered.GetHandlerType(native.GetType()) is Type rendererType
                && typeof(IVisualElementRenderer).IsAssignableFrom(rendererType))
            {
                var renderer = Platform.GetRenderer(native);
                if (renderer == null)
                {
                    renderer = (IVisualElementRenderer)Activator.CreateInstance(rendererType, context);
                    renderer.SetElement(native);
                    Platform.SetRenderer(native, renderer);
                    Live.Add(renderer);
                }
                var hidden = context is FragmentActivity activity && activity.SupportFragmentManager.Containers.TryGetValue(renderer.View.Id, out var fragment)
                    && fragment.IsHidden ? " (hidden)" : string.Empty;
                writer.Line(native is WebView ? "web page" : "native", (native is WebView { Source: UrlWebViewSource source } ? source.Url : native.GetType().Name) + hidden);
                return;
            }
            if (element is View tappable && Tappable(tappable))
            {
                Tap("tap", tappable, Text(tappable));
                folded = true;
            }
            foreach (var child in ((IElementController)element).LogicalChildren)
            {
                Walk(child, folded);
            }
        }

        private void Tap(string kind, VisualElement element, string text, Action tap = null)
        {
            tap ??= () => SendTapped((View)element);
            writer.Line(kind, text + Disabled(element), element.IsEnabled ? tap : Disabled(text));
        }

        private static bool Tappable(View view) => view.GestureRecognizers.OfType<TapGestureRecognizer>().Any();

        private static void SendTapped(View view)
        {
            foreach (var gesture in view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList())
            {
                gesture.SendTapped(view);
            }
        }

        private static string Disabled(VisualElement element) => element.IsEnabled ? string.Empty : " (disabled)";

        /// <summary>
        /// Tapping a disabled control does nothing on a device; here the tap is reported as a
        /// mistake in the command.
        /// </summary>
        private static Action Disabled(string text) => () => throw new ScreenException($"'{text}' is disabled");

        /// <summary>The texts an element shows, joined: label and button texts, image file names, cell texts.</summary>
        private static string Text(Element element)
        {
            var texts = new List<string>();
            void Collect(Element e)
            {
                if (e is VisualElement { IsVisible: false })
                {
                    return;
                }
                switch (e)
                {
                    case Label label:
                        texts.Add(label.FormattedText != null ? string.Concat(label.FormattedText.Spans.Select(s => s.Text)) : label.Text);
                        return;
                    case Button button:
                        texts.Add(button.Text);
                        return;
                    case Image image:
                        texts.Add((image.Source as FileImageSource)?.File);
                        return;
                    case ImageButton button:
                        texts.Add((button.Source as FileImageSource)?.File);
                        return;
                    case ViewCell cell:
                        Collect(cell.View);
                        return;
                    case TextCell cell:
                        texts.Add(cell.Text);
                        texts.Add(cell.Detail);
                        return;
                }
                foreach (var child in ((IElementController)e).LogicalChildren)
                {
                    Collect(child);
                }
            }
            Collect(element);
            var text = string.Join(" / ", texts.Where(t => !string.IsNullOrWhiteSpace(t)).Select(t => t.Replace("\n", " ")));
            return text.Length > 0 ? text : "(no text)";
        }

        /// <summary>Typing: the field gets the focus, takes the text, and loses the focus when the user moves on.</summary>
        private static void Type(InputView input, string text)
        {
            var controller = (IElementController)input;
            controller.SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, true);
            // A keyboard on a device changes the text one edit at a time; here the whole text is
            // set in one step, so TextChanged is raised once.
            input.Text = text;
            controller.SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, false);
        }

        private static void Pick(Picker picker, string item)
        {
            var index = picker.Items.IndexOf(item);
            if (index < 0)
            {
                throw new ScreenException($"the picker has no item '{item}'");
            }
            picker.SelectedIndex = index;
        }

        /// <summary>A renderer lives while its page is in the navigation tree, as on Android.</summary>
        private static void DisposeHiddenRenderers(Page main)
        {
            var pages = new HashSet<Page>(Pages(main));
            foreach (var renderer in Live.ToList())
            {
                Element owner = renderer.Element;
                while (owner != null && owner is not Page)
                {
                    owner = owner.Parent;
                }
                if (!pages.Contains(owner))
                {
                    Live.Remove(renderer);
                    renderer.Dispose();
                }
            }
        }

        private static IEnumerable<Page> Pages(Page main) => main.Navigation.ModalStack.Prepend(main).SelectMany(Tree);

        private static IEnumerable<Page> Tree(Page page) => page switch
        {
            FlyoutPage flyout => Tree(flyout.Flyout).Concat(Tree(flyout.Detail)).Prepend(page),
            NavigationPage navigation => navigation.Navigation.NavigationStack.SelectMany(Tree).Prepend(page),
            MultiPage<Page> multi => multi.Children.SelectMany(Tree).Prepend(page),
            _ => new[] { page }
        };
    }
}
