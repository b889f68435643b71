/*
 * Backs the registration page by binding name, email and newsletter choice straight onto a
 * RegistrationForm loaded from stored JSON. Navigation events drive the rest: showing the page
 * enables Next, and before leaving it the form is mailed and then written back to storage. Setters
 * write through to the form and always notify.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using TaldaLor.Common.Services.MailService;
using System.Collections.Generic;
using GALNOTO.InstallerWrapper.App.Model;
using GALNOTO.InstallerWrapper.App.Services.Navigation;
using GALNOTO.InstallerWrapper.App.Utilities;

namespace GALNOTO.InstallerWrapper.App.Pages.Registration
{
    public class RegistrationViewModel : ObservableRecipient
    {
        private RegistrationForm registrationForm;
        private readonly INavigationService navigation;
        private readonly IMailService emailService;

        /// <summary>
        /// Both services are resolved from the default Ioc container, so they must be registered
        /// before this view model is created.
        /// </summary>
        public RegistrationViewModel()
        {
            navigation = Ioc.Default.GetService<INavigationService>();
            emailService = Ioc.Default.GetService<IMailService>();

            navigation.PageChanged += navigation_PageChanged;
            navigation.BeforePageChange += navigation_BeforePageChange;

            // Falls back to an empty form when the read yields null, so the property getters
            // always have a form to read from.
            registrationForm = JsonSerializer.Read<RegistrationForm>(Constants.RegistrationData);
            if (registrationForm == null)
            {
                registrationForm = new RegistrationForm();
            }
        }

        /// <summary>
        /// Enables Next as soon as the registration page is shown, so no field has to be filled
        /// before moving on.
        /// </summary>
        private void navigation_PageChanged(object? sender, EPageNames currentPage)
        {
            if (currentPage == EPageNames.REGISTRATION)
            {
                navigation.IsNextAvailable = true;
            }
        }

        /// <summary>
        /// Acts only when the event reports the registration page; the mail goes out before the
        /// write, so an exception from SendMail leaves the form unsaved.
        /// </summary>
        private void navigation_BeforePageChange(object? sender, EPageNames currentPage)
        {
            if (currentPage == EPageNames.REGISTRATION)
            {
                //send email
                emailService.SendMail(
                    $"Registration: {FirstName} {LastName}",
                    $"Name: {FirstName} {LastName} \nEmail: {Email} \nSend newsletter: {IsNewsletterChecked}",
                    "registration@vendor.example", new List<string>(),
                    EMailSettingsModel.GetAutomailerSettings());

                //save data
                JsonSerializer.Write<RegistrationForm>(Constants.RegistrationData, registrationForm, false);
            }
        }

        public string FirstName
        {
            get
            {
                return registrationForm.FirstName;
            }

            set
            {
                registrationForm.FirstName = value;
                OnPropertyChanged("FirstName");
            }
        }

        public string LastName
        {
            get
            {
                return registrationForm.LastName;
            }

            set
            {
                registrationForm.LastName = value;
                OnPropertyChanged("LastName");
            }
        }

        public string Email
        {
            get
            {
                return registrationForm.Email;
            }

            set
            {
                registrationForm.Email = value;
                OnPropertyChanged("Email");
            }
        }

        public bool IsNewsletterChecked
        {
            get
            {
                return registrationForm.SendNewsletter;
            }

            set
            {
                registrationForm.SendNewsletter = value;
                OnPropertyChanged("IsNewsletterChecked");
            }
        }
    }
}
