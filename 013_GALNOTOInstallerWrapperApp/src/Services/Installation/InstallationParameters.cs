/*
 * Plain mutable container for installation settings: ETS project path and password, two installed
 * flags, an optional nullable installation type, and a target IP address and Guid.
 */
using System;
using System.Net;
using GALNOTO.InstallerWrapper.App.Model;

namespace GALNOTO.InstallerWrapper.App.Services.Installation
{
    public class InstallationParameters
    {
        public string EtsProjectPath { get; set; }
        public string EtsProjectPassword { get; set; }

        public bool IsGALNOTOInstalled { get; set; }

        public bool IsClientInstalled { get; set; }

        public EInstallationType? InstallationType { get; set; }

        public IPAddress GALNOTOIpAddress { get; set; }

        public Guid GALNOTOId { get; set; }
    }
}
