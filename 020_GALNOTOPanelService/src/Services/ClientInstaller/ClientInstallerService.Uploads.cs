using System.Diagnostics;
using GALNOTO.PanelService.Models;
using GALNOTO.PanelService.Models.SignalRMessageModelEvents;
using TaldaLor.Common.Tasks;

namespace GALNOTO.PanelService.Services.ClientInstaller;

public partial class ClientInstallerService
{
    private const int InstallVisuTimeout = 120000;

    /// <summary>
    /// Unpacks an uploaded updater container next to the upload and starts the updater it holds.
    /// Returns false when the package holds no updater.
    /// </summary>
    public async Task<bool> UpdateClientApplications(string targetFilePath)
    {
        var folder = ExtractAppFolder(targetFilePath, Path.Combine(Path.GetDirectoryName(targetFilePath)!, Path.GetFileNameWithoutExtension(targetFilePath)));

        var updater = Directory.EnumerateFiles(folder, _processName + "*", SearchOption.AllDirectories)
            .FirstOrDefault(f => Path.GetFileNameWithoutExtension(f) == _processName && (OperatingSystem.IsWindows() ? f.EndsWith(".exe", StringComparison.OrdinalIgnoreCase) : Path.GetExtension(f) == string.Empty));
        if (updater == null)
        {
            _logger.Warn($"No {_processName} in the uploaded package {targetFilePath}.");
            return false;
        }

        _logger.Info($"Starting {updater}.");
        Process.Start(new ProcessStartInfo(updater) { WorkingDirectory = Path.GetDirectoryName(updater)!, UseShellExecute = false });
        return true;
    }

    /// <summary>
    /// Unpacks an uploaded visu package and asks the panel app to install it from there; true
    /// when the app answered (same ObjectId) before the timeout.
    /// </summary>
    public async Task<bool> InstallVisu(string targetFilePath)
    {
        var folder = ExtractAppFolder(targetFilePath);
        var objectId = Guid.NewGuid();

        var response = await TaskExtension.Run<SignalRBaseMessage>(
            () => SendPanelEvent(EBradeTraEvent.InstallVisu, folder, objectId),
            callBackSubscriber: AddSignalREventHandler,
            responseFilter: r => r.Message?.ObjectId == objectId.ToString() && r.Message.Event != EBradeTraEvent.InstallVisu.ToString(),
            callBackSubscriberRemover: RemoveSignalREventHandler,
            timeout: InstallVisuTimeout);

        return response != null;
    }
}
