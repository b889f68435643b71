/*
 * Records a new version for a plugin from an uploaded package: the package is unpacked, its
 * manifest JSON is read into a ManifestDTO, and the plugin provider receives the manifest's id and
 * its version as text.
 */
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using System.Collections.Concurrent;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.MessageBus.Common.Models.Plugins;
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.REST.Service.Services.Project;

namespace GALNOTO.REST.Service.Services.Plugins
{
  public partial class PluginsService : IPluginsService
  {
    public async Task UpdatePluginVersion(IFormFile file)
    {
      try
      {
        ManifestDTO manifestDTO = null;
        // UnpackPlugin returns the path of the manifest extracted from the upload.
        string manifestpath = await UnpackPlugin(file);
        using (StreamReader manifestReader = System.IO.File.OpenText(manifestpath))
        {
          var serializer = new JsonSerializer();
          manifestDTO = (ManifestDTO)serializer.Deserialize(manifestReader, typeof(ManifestDTO));
        }
        _pluginProvider.UpdatePluginVersion(manifestDTO.Id, manifestDTO.Version.ToString());
      }

      catch (Exception ex)
      {
        _Logger.Error("Error in UpdatePluginVersion", ex);
        // The exception is rethrown after logging, so callers still see the failure.
        throw;
      }
    }
  }
}
