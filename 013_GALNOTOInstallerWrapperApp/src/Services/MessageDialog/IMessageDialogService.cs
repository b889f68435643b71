/*
 * Contract for message dialogs. It offers a confirmation dialog with no caller-supplied buttons
 * and overloads taking one, two or three buttons, each adding a button's text and its Action.
 * Further calls show the current dialog again or hide it.
 */
using System;
using GALNOTO.InstallerWrapper.App.Controls;

namespace GALNOTO.InstallerWrapper.App.Services.MessageDialog
{
    internal interface IMessageDialogService
    {
        /// <summary>
        /// Because descriptionFormatParams is a params array placed after two optional flags,
        /// positional format arguments bind only once centerOfScreen and alwaysVisible are given;
        /// for example ShowConfirmationDialog(type, text, false, false, "a") passes "a" as the
        /// first format argument, and named arguments can be used instead.
        /// </summary>
        void ShowConfirmationDialog(
            DialogType dialogType,
            string description,
            bool centerOfScreen = false,
            bool alwaysVisible = false,
            params string[] descriptionFormatParams
            );

        void ShowMessageDialog(
            string dialogTitle,
            DialogType dialogType,
            string description,
            string leftButtonText,
            Action leftButtonAction,
            bool centerOfScreen = false,
            bool alwaysVisible = false,
            params string[] descriptionFormatParams
            );

        void ShowMessageDialog(
            string dialogTitle,
            DialogType dialogType,
            string description,
            string leftButtonText,
            Action leftButtonAction,
            string rightButtonText,
            Action rightButtonAction,
            bool centerOfScreen = false,
            bool alwaysVisible = false,
            params string[] descriptionFormatParams
            );

        void ShowMessageDialog(
           string dialogTitle,
           DialogType dialogType,
           string description,
           string leftButtonText,
           Action leftButtonAction,
           string rightButtonText,
           Action rightButtonAction,
           string thirdButtonText,
           Action thirdButtonAction,
           bool centerOfScreen = false,
           bool alwaysVisible = false,
           params string[] descriptionFormatParams
           );

        void ShowCurrentMessageDialog();

        void HideMessageDialog();
    }
}
