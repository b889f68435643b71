/*
 * Reports a project import: a success flag, an EImportResult code, the project name, a request
 * Guid and a list of SmartHomeDevice entries. The topic is the class name exactly as written, so
 * renaming the class changes the topic.
 */
using System;
using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;

namespace GALNOTO.MessageBus.Common.Message.Project
{
    public class ImportProjectReponseMessage : BaseMessage
    {
        public const string MessageTopic = "ImportProjectReponseMessage";
        public override string Topic => nameof(ImportProjectReponseMessage);
        public bool IsImported { get; set; }

        public EImportResult Error { get; set; }

        public Guid RequestID { get; set; }

        public string ProjectName { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return $"{I18N.Language.ProjectImported} : {ProjectName}, {nameof(IsImported)}: {IsImported}";
        }

        /// <summary>
        /// Has no initializer and is not printed by ToString, so it stays null unless assigned.
        /// </summary>
        public List<SmartHomeDevice> SmartHomeDevices { get; set; }
    }
}
