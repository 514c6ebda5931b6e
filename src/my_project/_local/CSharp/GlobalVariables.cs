/*
 * Keeps one process-wide UI element in a static property and tells subscribers when it changes.
 * The setter goes through SetIfChanged, so the event fires only when the stored value actually
 * differs. Callers register with SubscribeToPropertyChanged. ForceNotifyPropertyChanged raises the
 * event on demand with a named property's current value.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using global::GlobalVariablesNamespace;
using UiPath.Core;
using UiPath.Core.Activities.Storage;
using UiPath.Orchestrator.Client.Models;
using UiPath.Testing;
using UiPath.Testing.Activities.TestData;
using UiPath.Testing.Activities.TestDataQueues.Enums;
using UiPath.UIAutomationNext.API.Contracts;
using UiPath.UIAutomationNext.API.Models;
using UiPath.UIAutomationNext.Enums;
using Uipath = global::UiPath.Core;

namespace GlobalVariablesNamespace
{
    public static class GlobalVariables
    {
        private static UiPath.Core.UiElement _appWindow;
        public static UiPath.Core.UiElement appWindow
        {
            get
            {
                return _appWindow;
            }
            set
            {
                if (SetIfChanged<UiPath.Core.UiElement>(value, ref _appWindow))
                {
                    PropertyChanged?.Invoke(nameof(appWindow), value);
                }
            }
        }
        /// <summary>
        /// Returns true only when the stored value was replaced: null over null is no change, null
        /// over a value clears it, and otherwise Equals decides, so assigning the same element
        /// twice raises the event once.
        /// </summary>
        internal static bool SetIfChanged<T>(T value, ref T currentValue)
        {
            if (value == null && currentValue == null)
            {
                return false;
            }
            if (value == null && currentValue != null)
            {
                currentValue = default(T);
                return true;
            }
            if (!value.Equals(currentValue))
            {
                currentValue = value;
                return true;
            }
            return false;
        }
        internal static void SubscribeToPropertyChanged(global::System.Action<string, object> callback)
        {
            // Each call adds another handler, so subscribing the same callback twice invokes it
            // twice per change.
            PropertyChanged += (name, value) => callback(name, value);
        }
        internal static void ForceNotifyPropertyChanged(string propertyName)
        {
            // Finds the property by name through reflection; a name that matches no public static
            // property raises nothing.
            var property = typeof(GlobalVariables).GetProperty(propertyName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static);
            if (property != null)
            {
                PropertyChanged?.Invoke(propertyName, property.GetValue(null));
            }
        }
        private delegate void PropertyChangedHandler(string propertyName, object propertyValue);
        private static event PropertyChangedHandler PropertyChanged;
    }
}
