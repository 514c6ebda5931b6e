/*
 * Prints each global-variable change notification to the console while setting, re-announcing and
 * clearing the app window.
 */
#:project ../src/my_project/my_project.csproj
using System;
using GlobalVariablesNamespace;
using UiPath.Core;

GlobalVariables.SubscribeToPropertyChanged((name, value) => Console.WriteLine($"{name} = {value ?? "null"}"));
GlobalVariables.appWindow = new UiElement();
GlobalVariables.ForceNotifyPropertyChanged("appWindow");
GlobalVariables.appWindow = null;
