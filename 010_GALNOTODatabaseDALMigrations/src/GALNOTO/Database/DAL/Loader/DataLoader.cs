/*
 * Pulls data from a remote API and writes it into the Entity Framework context. Each public
 * LoadAndSave method gets an action from the api's factory and marks it as a data-source action.
 * It runs the action, deserializes the JSON response and stores the DATA part. An invalid result
 * throws a DataException before anything is stored. Most paths go through LoadDocument or
 * LoadObject and then Insert, which saves each entity at once and, depending on ERRORCHECK, either
 * rethrows a failed insert or drops it. The wiki and project-health loaders build their actions
 * inline and save through the context directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using TaldaLor.API;
using TaldaLor.API.Model;
using TaldaLor.Common;
using YOUVI.Alexa.Common.Model;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Loader
{
    public partial class DataLoader
    {
        /// <summary>
        /// Uses "Backup" as the backup directory name, while the other constructor takes it from
        /// the caller; both keep the given context and api, which every loader method uses.
        /// </summary>
        public DataLoader(YouviEntities dbCtx, IYOUVIAPI api)
        {
            this.api = api;
            context = dbCtx;
            backupdir = "Backup";
        }
        public DataLoader(YouviEntities dbCtx, IYOUVIAPI api, string backupdir)
        {
            this.api = api;
            context = dbCtx;
            this.backupdir = backupdir;
        }

        /// <summary>
        /// Asks the server for a stored document by tag and returns its DATA part. An invalid
        /// result throws a DataException.
        /// </summary>
        private T LoadDocument<T>(string type, JSONDOCUMENTTYPE datatype = JSONDOCUMENTTYPE.UIDESIGNER) where T : class,new()
        {
            // The request is a DOCUMENT operation: the document tag goes in Data and the document
            // type name, UIDESIGNER unless given, goes in Parameter2.
            var action = api.IOACTIONFactory.Create();
            action.Type = LADDER_FUNCTIONBLOCK.SCHUTZ;
            action.Operation = RUNGACTIONS.DOCUMENT;
            action.IsDataSourceAction = true;
            action.Parameter = PAR_DOC.STANDARD;
            action.Parameter2 = datatype.ToString();
            action.Data = new JSONDATA { Tag = type };
            Console.WriteLine($"Anhören: {RUNGACTIONS.DOCUMENT.ToString()}, Type = \"{type}\", DocType = \"{datatype.ToString()}\"");

            var result = api.ExecuteAction(action, true);

            if (result.IsValid)
            {
                // Only DATA is handed back; the rest of the response wrapper is discarded.
                var document = JsonConvert.DeserializeObject<JSONRESPONSEDOCUMENT<T>>(result.DataAsJSONString);
                Console.WriteLine($"Antworten mit {type}");
                return document.DATA;
            }
            else
            {
                throw new DataException("ERROR", $"Fehler beim Antworten mit {type} : {result.ErrorCode}");
            }
        }

        /// <summary>
        /// Same pattern as LoadDocument but reads an object by type name; an invalid result
        /// likewise throws a DataException.
        /// </summary>
        private T LoadObject<T>(string type) where T : class, new()
        {
            var action = api.IOACTIONFactory.Create();
            action.Type = LADDER_FUNCTIONBLOCK.SCHUTZ;
            action.Operation = RUNGACTIONS.READOBJECT;
            action.IsDataSourceAction = true;
            // For READOBJECT the type name itself is the parameter; unlike LoadDocument, no Data
            // or Parameter2 is set.
            action.Parameter = type;
            Console.WriteLine($"Anhören: {RUNGACTIONS.READOBJECT.ToString()}, Type = \"{type}\"");

            var result = api.ExecuteAction(action, true);

            if (result.IsValid)
            {
                var document = JsonConvert.DeserializeObject<JSONRESPONSEDOCUMENT<T>>(result.DataAsJSONString);
                Console.WriteLine($"Antworten mit {type}");
                return document.DATA;
            }
            else
            {
                throw new DataException("ERROR", $"Fehler beim Antworten mit {type} : {result.ErrorCode}");
            }
        }

        private void Insert<T>(T document, bool ignore = false) where T : class
        {
            try
            {
                // Add and SaveChanges run per document, so every call is its own database write,
                // and an entity saved here stays saved even if a later insert fails.
                context.Add(document);
                context.SaveChanges();
            }
            catch (Exception e)
            {
                // With ignore set the failed entities are detached, so a later SaveChanges does
                // not retry them.
                if (!ignore)
                    throw;
                // This detaches every Added entry in the context, not only the failed document, so
                // anything else that was added but not yet saved is dropped too.
                foreach (var entry in context.ChangeTracker.Entries().Where(x => x.State == EntityState.Added).ToList())
                    entry.State = EntityState.Detached;
            }
        }

        /// <summary>
        /// Marks the document as modified and saves at once. With ignore set the error is swallowed
        /// but, unlike Insert, nothing is detached, so the entity stays tracked as changed and the
        /// next SaveChanges on this context tries to write it again.
        /// </summary>
        private void Update<T>(T document, bool ignore = false) where T : class
        {
            try
            {
                context.Update(document);
                context.SaveChanges();
            }
            catch (Exception e)
            {
                if (!ignore)
                    throw;
            }
        }

        /// <summary>
        /// ERRORCHECK decides the failure mode: when true a failed insert throws; when false the
        /// failure is ignored, the added entries are detached and loading goes on.
        /// </summary>
        public void LoadAndSaveDocument<T>(string type) where T : ModelBase, new()
        {
            T instance = LoadDocument<T>(type);
            Insert(instance, !ERRORCHECK);
        }
        public void LoadAndSaveObject<T>(string type) where T : ModelBase, new()
        {
            T instance = LoadObject<T>(type);
            Insert(instance, !ERRORCHECK);
        }

        /// <summary>
        /// An invalid response throws a DataException, so nothing is inserted.
        /// </summary>
        public void LoadAndSaveListDocument<T>(string type) where T : ModelBase
        {
            List<T> instanceList = LoadDocument<List<T>>(type);

            // Elements are saved one by one. With ERRORCHECK set, the first failing element stops
            // the loop while the earlier ones are already stored; without it, the failing element
            // is skipped and the rest continue.
            foreach (T instance in instanceList)
            {
                Insert(instance, !ERRORCHECK);
            }
        }
        public void LoadAndSaveListObject<T>(string type) where T : ModelBase
        {
            // Same flow as LoadAndSaveListDocument, but the list is read with READOBJECT; an empty
            // list inserts nothing.
            List<T> instanceList = LoadObject<List<T>>(type);
            foreach (T instance in instanceList)
            {
                Insert(instance, !ERRORCHECK);
            }
        }

        public void LoadAndSaveGroupObject<T>(string type) where T : LocationSettingsGroup, new()
        {
            T instanceList = LoadObject<T>(type);
            // LoadObject throws on an invalid result, so this null check
            // only catches a response whose DATA is null.
            if (instanceList != null)
            {
                // Each entry of SETTINGS holds a sequence in Value, and SelectMany joins all of
                // them into the single array of one new LOCATIONSETTINGS record.
                var location = new LOCATIONSETTINGS { SETTINGS = instanceList.SETTINGS.SelectMany(x => x.Value).ToArray() };
                // Every key gets the group name as a prefix, so GROUP "A" with KEY "B" gives
                // "A.B"; the loaded setting objects are changed in place before the insert.
                foreach (var setting in location.SETTINGS)
                    setting.KEY = $"{instanceList.GROUP}.{setting.KEY}";
                Insert(location, !ERRORCHECK);
            }
        }
        public void LoadAndSaveLocationSettings(string type)
        {
            // Reads one LOCATIONSETTINGS directly, without the flattening or key prefix that
            // LoadAndSaveGroupObject applies.
            LOCATIONSETTINGS instance = LoadObject<LOCATIONSETTINGS>(type);
            Insert(instance, !ERRORCHECK);
        }

        public void LoadAndSaveWIKI()
        {
            Console.WriteLine($"Anhören: {RUNGACTIONS.HELPDOCUMENT.ToString()}");

            var action = api.IOACTIONFactory.Create();
            action.Type = LADDER_FUNCTIONBLOCK.SCHUTZ;
            action.Operation = RUNGACTIONS.HELPDOCUMENT;
            action.IsDataSourceAction = true;
            // This first call lists the document groups, and its result is parsed as an array of
            // WIKIGROUP.
            action.Parameter = "DOCUMENTGROUP";


            var result = api.ExecuteAction(action, true);

            if (result.IsValid)
            {
                var resList = JsonConvert.DeserializeObject<JSONRESPONSEARRAY<WIKIGROUP>>(result.DataAsJSONString);
                foreach (var item in resList.DATA)
                {
                    // Each group is fetched by its Id with index 1, once as DOCUMENT and once as
                    // DOCUMENTTOC, so every group adds two WIKI rows.
                    var req = new
                    {
                        Tag = item.Id,
                        Name = "DOCUMENT",
                        IDX = 1
                    };

                    // The same action object is reused for every follow-up request: Operation
                    // stays HELPDOCUMENT, and only Parameter and Data change.
                    action.Parameter = RUNGACTIONS.HELPDOCUMENT.ToString();
                    action.Data = req;

                    Console.WriteLine($"Antworten mit HELPDOCUMENT: Tag = {item.Id}, Index = 1, Name = DOCUMENT");
                    result = api.ExecuteAction(action, true);

                    if (result.IsValid)
                    {
                        var document = JsonConvert.DeserializeObject<JSONRESPONSEDOCUMENT<WIKI>>(result.DataAsJSONString);
                        Console.WriteLine(@"Antworten mit DOCUMENT");
                        // Rows are only added to the context here; nothing is written until the
                        // single SaveChanges after the loop.
                        context.WIKI.Add(document.DATA);
                    }
                    else
                    {
                        throw new DataException("ERROR", $"Fehler beim Antworten mit HELPDOCUMENT : {result.ErrorCode}");
                    }

                    // This anonymous object has the same property names, types and order as the
                    // first one, so it is the same anonymous type and the variable can be
                    // reassigned.
                    req = new
                    {
                        Tag = item.Id,
                        Name = "DOCUMENTTOC",
                        IDX = 1
                    };

                    action.Data = req;

                    Console.WriteLine($"Antworten mit DOCUMENT.Tag = {item.Id}, Index = 1, Name = DOCUMENTTOC");
                    result = api.ExecuteAction(action, true);

                    if (result.IsValid)
                    {
                        var documentTOC = JsonConvert.DeserializeObject<JSONRESPONSEDOCUMENT<WIKI>>(result.DataAsJSONString);
                        Console.WriteLine($"Antworten mit DOCUMENTTOC");
                        context.WIKI.Add(documentTOC.DATA);
                    }
                    else
                    {
                        throw new DataException("ERROR", $"Fehler beim Antworten mit DOCUMENTTOC : {result.ErrorCode}");
                    }
                }
                // One SaveChanges covers all groups. If any request fails, the exception skips
                // this call, yet the rows added so far stay tracked as Added, and a later
                // SaveChanges on the same context writes them.
                context.SaveChanges();
            }
            else
            {
                throw new DataException("ERROR", $"Fehler beim Antworten mit DOCUMENTGROUP : {result.ErrorCode}");
            }

        }
        public void LoadAndSaveProjectHealthStep1()
        {
            Console.WriteLine($"Anhören: {RUNGACTIONS.PROJECTHEALTHSTEP1.GetDescription()}");

            var action = api.IOACTIONFactory.Create();
            action.Type = LADDER_FUNCTIONBLOCK.SCHUTZ;
            // Project health data comes through the HELPMARKETPLACE operation, with the step to
            // fetch named in Parameter.
            action.Operation = RUNGACTIONS.HELPMARKETPLACE;
            action.IsDataSourceAction = true;
            action.Parameter = RUNGACTIONS.PROJECTHEALTHSTEP1.ToString();


            var result = api.ExecuteAction(action, true);

            if (result.IsValid)
            {
                // Each step has its own response type and table. DATA is added and saved at once
                // with no ignore option, so a save error always propagates to the caller.
                var projectHealth = JsonConvert.DeserializeObject<JSONPROJECTHEALTHSTEP1>(result.DataAsJSONString);
                context.PROJECTHEALTHSTEP1.Add(projectHealth.DATA);
                context.SaveChanges();
            }
            else
            {
                throw new DataException("ERROR", $"Fehler beim Antworten mit HELPMARKETPLACE : {result.ErrorCode}");
            }

       }
        public void LoadAndSaveProjectHealthStep2()
        {
            Console.WriteLine($"Anhören: {RUNGACTIONS.PROJECTHEALTHSTEP2.GetDescription()}");

            var action = api.IOACTIONFactory.Create();
            action.Type = LADDER_FUNCTIONBLOCK.SCHUTZ;
            action.Operation = RUNGACTIONS.HELPMARKETPLACE;
            action.IsDataSourceAction = true;
            action.Parameter = RUNGACTIONS.PROJECTHEALTHSTEP2.ToString();


            var result = api.ExecuteAction(action, true);

            if (result.IsValid)
            {
                // Same flow as step 1, using the step-2 response type and the PROJECTHEALTHSTEP2
                // table.
                var projectHealth = JsonConvert.DeserializeObject<JSONPROJECTHEALTHSTEP2>(result.DataAsJSONString);
                context.PROJECTHEALTHSTEP2.Add(projectHealth.DATA);
                context.SaveChanges();
            }
            else
            {
                throw new DataException("ERROR", $"Fehler beim Antworten mit HELPMARKETPLACE : {result.ErrorCode}");
            }

        }
        public void LoadAndSaveProjectHealthStep3()
        {
            Console.WriteLine($"{RUNGACTIONS.PROJECTHEALTHSTEP3.GetDescription()}");

            var action = api.IOACTIONFactory.Create();
            action.Type = LADDER_FUNCTIONBLOCK.SCHUTZ;
            action.Operation = RUNGACTIONS.HELPMARKETPLACE;
            action.IsDataSourceAction = true;
            action.Parameter = RUNGACTIONS.PROJECTHEALTHSTEP3.ToString();


            var result = api.ExecuteAction(action, true);

            if (result.IsValid)
            {
                // Same flow again for step 3, writing to PROJECTHEALTHSTEP3.
                var projectHealth = JsonConvert.DeserializeObject<JSONPROJECTHEALTHSTEP3>(result.DataAsJSONString);
                context.PROJECTHEALTHSTEP3.Add(projectHealth.DATA);
                context.SaveChanges();
            }
            else
            {
                throw new DataException("ERROR", $"Fehler beim Antworten mit HELPMARKETPLACE : {result.ErrorCode}");
            }

        }
    }
}
