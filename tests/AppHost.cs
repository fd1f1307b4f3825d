using System;
using System.Reflection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Syncfusion.Maui.Buttons;
using Xunit;

// Application.Current is shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Buttons.Tests
{
    /// <summary>
    /// Joins a control to an app as an app does, and raises the gestures that the platform would.
    /// </summary>
    internal static class AppHost
    {
        internal static readonly DefaultTheme Theme = new DefaultTheme();

        /// <summary>
        /// Puts the view on a page in the window of an app that merges the theme and the styles.
        /// </summary>
        internal static T Show<T>(T view)
            where T : View
        {
            var app = new HostApplication(new ContentPage { Content = view });
            app.Resources.MergedDictionaries.Add(new DefaultTheme());
            app.Resources.MergedDictionaries.Add(new SfButtonStyles());
            app.Resources.MergedDictionaries.Add(new SfCheckBoxStyles());
            app.Resources.MergedDictionaries.Add(new SfSwitchStyles());
            Application.Current = app;
            ((IApplication)app).CreateWindow(null);
            return view;
        }

        /// <summary>
        /// Calls the internal Send method (Tapped, PointerEntered, ...) of the view's recognizers.
        /// </summary>
        internal static void Send(View view, string gesture)
        {
            foreach (var recognizer in view.GestureRecognizers)
            {
                var method = recognizer.GetType().GetMethod("Send" + gesture, BindingFlags.Instance | BindingFlags.NonPublic);
                if (method != null)
                {
                    var args = new object[method.GetParameters().Length];
                    args[0] = view;
                    args[1] = (Func<IElement, Point?>)(element => null);
                    if (args.Length > 3)
                    {
                        args[3] = ButtonsMask.Primary;
                    }

                    method.Invoke(recognizer, args);
                }
            }
        }

        /// <summary>
        /// Gets the name of the view's current visual state.
        /// </summary>
        internal static string State(VisualElement view)
        {
            return VisualStateManager.GetVisualStateGroups(view)[0].CurrentState?.Name;
        }

        private sealed class HostApplication : Application
        {
            private readonly Page page;

            internal HostApplication(Page page)
            {
                this.page = page;
            }

            protected override Window CreateWindow(IActivationState activationState)
            {
                return new Window(this.page);
            }
        }
    }
}
