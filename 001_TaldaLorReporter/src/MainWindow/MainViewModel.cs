/*
 * Contact fields write straight into a ContactInfoModel read once at construction. The send
 * command checks the form, builds a local zip, adds a downloaded service-logs zip when there is
 * one, saves the contact data and mails every collected file with the automailer settings.
 * IsSending keeps the command disabled for the whole run. Each outcome ends in a dialog given as a
 * resource key, which LocalizeKeyConverter turns into text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using Newtonsoft.Json;
using TaldaLor.Common.Services.MailService;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Reporter.Controls;
using TaldaLor.Reporter.Models;
using TaldaLor.Reporter.Services;

namespace TaldaLor.Reporter.MainWindow;

/// <summary>
/// The report form: contact data and a description; "Create report(s)" zips the application's newest logs with its
/// configuration (and the service logs from serviceLogsEndpoint when given) and mails the zip(s) through the automailer.
/// </summary>
public class MainViewModel : ObservableRecipient
{
	private static readonly LogManagerFactory log = LogManager.GetLogger<MainViewModel>();

	private readonly IFileSystemService fileSystemService;
	private readonly IMailService mailService;
	private readonly IMessageDialogService messageDialogService;
	private readonly ContactInfoModel contactInfo;

	private string reportingApplicationName;
	private string description;
	private bool contactMe = true;
	private bool isSending;

	public MainViewModel()
	{
		fileSystemService = Ioc.Default.GetService<IFileSystemService>();
		mailService = Ioc.Default.GetService<IMailService>();
		messageDialogService = Ioc.Default.GetService<IMessageDialogService>();
		contactInfo = LoadContactInfo();
		// The command can run only while no send is in progress; IsSending re-queries this
		// predicate each time it changes.
		SendReportCommand = new AsyncRelayCommand(SendReport, () => !IsSending);
	}

	public IAsyncRelayCommand SendReportCommand { get; }

	public string ReportingApplicationName { get => reportingApplicationName; set => SetProperty(ref reportingApplicationName, value); }

	public string Description { get => description; set => SetProperty(ref description, value); }

	public bool ContactMe { get => contactMe; set => SetProperty(ref contactMe, value); }

	public bool IsSending
	{
		get => isSending;
		set
		{
			if (SetProperty(ref isSending, value))
			{
				SendReportCommand.NotifyCanExecuteChanged();
			}
		}
	}

	/// <summary>
	/// The contact properties write into contactInfo itself, so what the user types is exactly what
	/// SendReport saves back to ContactInfoData.
	/// </summary>
	public string FirstName { get => contactInfo.FirstName; set { contactInfo.FirstName = value; OnPropertyChanged(); } }

	public string LastName { get => contactInfo.LastName; set { contactInfo.LastName = value; OnPropertyChanged(); } }

	public string Email { get => contactInfo.Email; set { contactInfo.Email = value; OnPropertyChanged(); } }

	public string Phone { get => contactInfo.Phone; set { contactInfo.Phone = value; OnPropertyChanged(); } }

	/// <summary>
	/// Contact data: as last sent, else from the installer's registration, else empty.
	/// </summary>
	private static ContactInfoModel LoadContactInfo()
	{
		// The first existing file wins, in this order: data saved by the last report, then the two
		// registration files. A file that fails to read or parse is logged and the next one is
		// tried, and JSON null gives empty data.
		foreach (string file in new[] { Constants.ContactInfoData, Constants.GalnotoRegistrationData, Constants.StandaloneRegistrationData })
		{
			try
			{
				if (File.Exists(file))
				{
					return JsonConvert.DeserializeObject<ContactInfoModel>(File.ReadAllText(file)) ?? new ContactInfoModel();
				}
			}
			catch (Exception ex)
			{
				log.Warn($"Cannot read contact data from {file}", ex);
			}
		}
		return new ContactInfoModel();
	}

	private bool IsFormValid()
	{
		// The application name is always required; name and email are checked only when ContactMe
		// is set, and the email only has to contain '@'. Example: with ContactMe off and only the
		// application name "X" filled in, the form is valid.
		return !string.IsNullOrWhiteSpace(ReportingApplicationName)
			&& (!ContactMe || (!string.IsNullOrWhiteSpace(FirstName) && !string.IsNullOrWhiteSpace(LastName)
				&& !string.IsNullOrWhiteSpace(Email) && Email.Contains('@')));
	}

	private async Task SendReport()
	{
		if (!IsFormValid())
		{
			messageDialogService.ShowConfirmationDialog(DialogType.Error, "FormInvalid");
			return;
		}

		IsSending = true;
		List<FileInfo> reports = new List<FileInfo>();
		try
		{
			// Logs and configuration files go into one zip named after the reporting application;
			// a null zip is left out and the report goes on.
			FileInfo zip = fileSystemService.CreateZipFile(fileSystemService.FindLogs().Concat(fileSystemService.FindConfiguration()).ToList(), ReportingApplicationName);
			if (zip != null)
			{
				reports.Add(zip);
			}

			FileInfo serviceLogs = await DownloadServiceLogs();
			if (serviceLogs != null)
			{
				reports.Add(serviceLogs);
			}

			// Contact data is saved before mailing, so it is kept for the next report even when
			// sending fails.
			Directory.CreateDirectory(Constants.CommonAppDataFolder);
			File.WriteAllText(Constants.ContactInfoData, JsonConvert.SerializeObject(contactInfo, Formatting.Indented));

			EMailSettingsModel settings = EMailSettingsModel.GetAutomailerSettings();
			string body = $"Application: {ReportingApplicationName}\nName: {FirstName} {LastName}\nEmail: {Email}\nPhone: {Phone}\nContact me: {ContactMe}\n\n{Description}";
			// With no files or no settings the && short-circuits, SendMail is not called and the
			// failure dialog follows; the mail is addressed to the automailer's own sender.
			bool sent = reports.Any() && settings != null
				&& await mailService.SendMail($"Report: {ReportingApplicationName}", body, settings.Sender, reports.Select(r => r.FullName), settings);

			log.Info("Report for {0}: {1} file(s), mail sent: {2}", ReportingApplicationName, reports.Count, sent);
			messageDialogService.ShowConfirmationDialog(sent ? DialogType.Info : DialogType.Error, sent ? "ReportHasBeenSent" : "MailCannotBeSent");
		}
		catch (Exception ex)
		{
			log.Error("Creating the report failed", ex);
			messageDialogService.ShowConfirmationDialog(DialogType.Error, "MailCannotBeSent");
		}
		finally
		{
			IsSending = false;
		}
	}

	/// <summary>
	/// Fetches the zip of the service logs from serviceLogsEndpoint (the service manager's logs route).
	/// </summary>
	private async Task<FileInfo> DownloadServiceLogs()
	{
		if (string.IsNullOrEmpty(fileSystemService.ServiceLogsEndpoint))
		{
			return null;
		}

		try
		{
			// The timeout is two minutes. Any failure here (unreachable endpoint, timeout, write
			// error) is logged below and gives null, so the report is mailed without the service
			// logs.
			using var client = new HttpClient { Timeout = TimeSpan.FromMinutes(2) };
			byte[] content = await client.GetByteArrayAsync(fileSystemService.ServiceLogsEndpoint);
			Directory.CreateDirectory(Constants.CommonAppDataFolder);
			var file = new FileInfo(Path.Combine(Constants.CommonAppDataFolder, $"service-logs_{DateTime.Now:dd-MM-yy_HH-mm-ss}.zip"));
			await File.WriteAllBytesAsync(file.FullName, content);
			return file;
		}
		catch (Exception ex)
		{
			log.Warn($"Cannot get the service logs from {fileSystemService.ServiceLogsEndpoint}", ex);
			return null;
		}
	}
}
