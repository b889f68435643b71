/*
 * Maps numbered panel button clicks to configured actions and keeps each button's configuration in
 * a JSON file per connected Youvi. The constructor subscribes to hub messages and Youvi changes
 * and then loads the list for the current Youvi into _config; every change of the current Youvi
 * reloads it. Lookups and updates work on that in-memory list, and only UpdateButtonConfiguration
 * writes it back to disk. A "ButtonClicked" message is turned into a lookup, then runs a logic
 * action, a device toggle or an HTTP GET, and broadcasts a sound notification.
 */
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Visu.Services.Routines;
using System.Text.Json;
using GALNOTO.PanelService.Models;
using GALNOTO.PanelService.Models.Discovery;
using GALNOTO.PanelService.Models.PanelButton;
using GALNOTO.PanelService.Services.SignalR;
using GALNOTO.PanelService.Services.YouviConnection;
using GALNOTO.PanelService.Services.YouviRestService;

namespace GALNOTO.PanelService.Services.PanelButton;

public class PanelButtonService : IPanelButtonService
{
    public PanelButtonService(IYouviConnectionService connectionService, IMessagingHubService messageHub, IYouviLogicService galnotoLogicService, IYouviRestService galnotoRestService)
    {
        _connectionService = connectionService;
        _galnotoLogicService = galnotoLogicService;
        _galnotoRestService = galnotoRestService;

        // The handler is attached before the configuration is loaded, so a click arriving during
        // construction could reach the lookup while _config is still null.
        messageHub.MessageReceived += OnPanelDevicesMessageReceived;
        _messageHub = messageHub;

        _connectionService.CurrentYouviChanged += OnCurrentYouviChanged;

        LoadButtonConfiguration();
    }

    private static LogManagerFactory _log = LogManager.GetLogger<PanelButtonService>();

    private void OnCurrentYouviChanged(object? sender, ConnectorModel e)
    {
        LoadButtonConfiguration();
    }

    private IYouviConnectionService? _connectionService;
    private IYouviLogicService? _galnotoLogicService;
    private IYouviRestService? _galnotoRestService;
    private IMessagingHubService? _messageHub;
    /// <summary>
    /// Holds the configurations of the current Youvi only; it is replaced, not merged, on each
    /// load.
    /// </summary>
    private List<PanelButtonConfig>? _config;

    private void LoadButtonConfiguration()
    {
        try
        {

            var currentGalnoto = _connectionService?.CurrentYouvi;
            // Without a current Youvi the literal "null" becomes the id, so such configurations
            // share the file panel_buttons-null.json.
            var galnotoId = currentGalnoto?.Id.ToString() ?? "null";
            var fileName = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "GALNOTO",
                $"panel_buttons-{galnotoId}.json");


            if (File.Exists(fileName))
            {
                var strConfig = File.ReadAllText(fileName);

                _config = JsonSerializer.Deserialize<List<PanelButtonConfig>>(strConfig);
            }
            else
            {
                // A missing file gives an empty list, so every later lookup creates default
                // entries in memory.
                _config = new List<PanelButtonConfig>();
            }


        }
        catch (Exception ex)
        {
            _log.Error(ex);
            throw;
        }
    }


    public void PersistButtonConfiguration()
    {
        try
        {
            var currentGalnoto = _connectionService?.CurrentYouvi;
            var galnotoId = currentGalnoto?.Id.ToString() ?? "null";
            var fileName = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "GALNOTO",
                $"panel_buttons-{galnotoId}.json");

            var options = new JsonSerializerOptions
            {
                WriteIndented = true
            };
            var strConfig = JsonSerializer.Serialize(_config, options);

            // This writes the whole list at once and replaces the file. An existing GALNOTO folder
            // is required, because WriteAllText does not create directories.
            File.WriteAllText(fileName, strConfig);


        }
        catch (Exception ex)
        {
            _log.Error(ex);
            throw;
        }
    }

    public PanelButtonConfig? GetButtonConfiguration(EPanelButtonType panelButtonType, int buttonIndex)
    {
        try
        {
            // Entries are keyed by the pair of button type and index; a new default entry is added
            // to the list but not saved until a later persist.
            var config = _config.FirstOrDefault(b => b.ButtonType == panelButtonType && b.ButtonIndex == buttonIndex);
            if (config == null)
            {
                config = new PanelButtonConfig
                {
                    ButtonType = panelButtonType,
                    ButtonIndex = buttonIndex
                };
                _config.Add(config);
            }

            return config;

        }
        catch (Exception ex)
        {
            _log.Error(ex);
            throw;
        }
    }

    public void UpdateButtonConfiguration(PanelButtonConfig config)
    {
        try
        {
            if (config.ButtonType == EPanelButtonType.EntryPage)
            {
                // Entry page settings always use index 0, the same key that the click handler for
                // button 43 looks up.
                config.ButtonIndex = 0;
            }

            // IndexOf uses the equality of PanelButtonConfig; with no match the config is appended
            // and otherwise the matching slot is replaced.
            var existingConfigIndex = _config.IndexOf(config);
            if (existingConfigIndex == -1)
            {
                _config.Add(config);
            }
            else
            {
                _config[existingConfigIndex] = config;
            }


            // Every update rewrites the whole file, including default entries that lookups created
            // in the meantime.
            PersistButtonConfiguration();

        }
        catch (Exception ex)
        {
            _log.Error(ex);
            throw;
        }
    }

    private void OnPanelDevicesMessageReceived(object? sender, SignalRBaseMessage e)
    {
        if (e.NameSpace == SignalRNameSpaces.PanelDevices)
        {
            if (e.Message.Event == "ButtonClicked")
            {
                // The payload is taken as the button number; Convert throws if it cannot be read
                // as an integer.
                var number = System.Convert.ToInt32(e.Message.Payload);

                // The returned task is not awaited, so the event handler returns before the action
                // finishes.
                OnButtonClicked(number);

            }

        }
    }

    private async Task OnButtonClicked(int number)
    {
        try
        {
            PanelButtonConfig? config = null;

            // Numbers 1 to 42 map to zero-based menu indexes, so button 5 reads MenuButton index
            // 4; any number other than 1 to 43 leaves config null and is only logged.
            if (number >= 1 && number <= 42)
            { //Normal Button
                config = GetButtonConfiguration(EPanelButtonType.MenuButton, number - 1);
            }
            else if (number == 43)
            { //Translate Entry Page Button
                config = GetButtonConfiguration(EPanelButtonType.EntryPage, 0);
            }

            _log.Info($"Clicked on {number.ToString()} - {(config != null ? config.ToString() : null)}");

            if (config != null)
            {
                // The sound plays for Logic, Device and HTTP even when the ID or URL is missing
                // and nothing was executed; only other action types stay silent.
                var triggerButtonSound = true;

                switch (config.ActionType)
                {
                    case EPanelButtonActionType.Logic:
                        if (config.LogicActionID != null)
                        {
                            await _galnotoLogicService.ExecuteAction((int)config.LogicActionID);
                        }
                        break;
                    case EPanelButtonActionType.Device:
                        if (config.SmartHomeDeviceID != null)
                        {
                            await _galnotoRestService.ToggleDevice((Guid)config.SmartHomeDeviceID);
                        }

                        break;
                    case EPanelButtonActionType.HTTP:
                        if (!string.IsNullOrWhiteSpace(config.HttpUrl))
                        {
                            // Only absolute http or https URLs are requested; other input is
                            // skipped without a log entry.
                            if (Uri.TryCreate(config.HttpUrl, UriKind.Absolute, out var uri))
                            {
                                if (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
                                {
                                    await SendHttpRequestAsync(uri);
                                }
                            }
                        }
                        break;
                    default:
                        triggerButtonSound = false;
                        break;
                }
                if (triggerButtonSound)
                {
                    // The broadcast carries a fresh GUID and the clicked number, so the panel can
                    // play the sound for that button.
                    _messageHub.Broadcast(new SignalRBaseMessage(SignalRNameSpaces.PanelDevices, new SignalRMessageModel("ButtonSoundNotification", Guid.NewGuid().ToString(), number)));
                }
            }

        }
        catch (Exception ex)
        {
            _log.Error("Unable to handle ButtonClicked event", ex);
            throw;
        }
    }

    private async Task SendHttpRequestAsync(Uri uri)
    {
        try
        {
            // A new client is created and disposed for each click.
            using var client = new HttpClient();
            var response = await client.GetAsync(uri);

            if (response.IsSuccessStatusCode)
            {
                _log.Info($"HTTP request succeeded: {uri}");
            }
            else
            {
                _log.Warn($"HTTP request failed: {uri} with status code: {response.StatusCode}");
            }
        }
        catch (Exception ex)
        {
            // Errors are logged but not rethrown, so a failed request still leads to the sound
            // notification in OnButtonClicked.
            _log.Error($"Error sending HTTP GET request to {uri}", ex);
        }
    }
}
