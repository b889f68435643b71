/*
 * Sends requests from a device plugin to its host and, for queries, waits for the host's reply.
 * Each query method follows the same path. It builds a request message and starts SendRequestAsync
 * inside TaskExtension.Run. It registers a response observer for one host command, accepts only a
 * non-null result, passes a callback that releases the observer by request id, and uses a 5000
 * limit. A null outcome becomes a TimeoutException. The token and device-removal methods only
 * await the send and set up no observer.
 */
#pragma warning disable 1591

namespace GALNOTO.SDK.DevicePlugins.Connector
{
    using System;
    using System.Threading.Tasks;
    using Operations;
    using Messages;
    using DevicePlugins.Logging;
    using DevicePlugins.Logging.HostLogging;
    using Messages.HostRequest;
    using GALNOTO.SDK.DevicePlugins.Connector.Entities;
    internal partial class DevicePluginHostWrapper : IDisposable
    {
        /// <summary>
        /// Packs the plugin id and OAuth parameters into one message and awaits only the send. No
        /// response observer is created, so completing means the message was sent, not that the
        /// host produced a token.
        /// </summary>
        public async Task NewTokenRequest(Guid pluginId, OAuthGrantTypeCodeParameters OAuthInfo)
        {
            var request = new NewTokenRequestMessage(new NewTokenRequest
            {
                PluginId = pluginId,
                OAuthInfo = OAuthInfo
            });

#pragma warning disable CS8604 // 可能 null 參考引數。
            await SendRequestAsync(request);
#pragma warning restore CS8604 // 可能 null 參考引數。
        }

        /// <summary>
        /// Asks the host for a city name and returns the City field of the reply. Throws
        /// TimeoutException when Run yields no accepted response.
        /// </summary>
        public async Task<string> FetchCityNameAsync()
        {
            var request = new FetchCityNameRequestMessage();
            var responseMessage = await TaskExtension.Run<FetchCityNameResponseMessage>(
                () =>
                {
                    // The send is started but not awaited here, because Run waits on the response
                    // observer rather than on the send task.
                    var response = SendRequestAsync(request);
#pragma warning disable CS4014 // 因為此呼叫不會等候，因此在此方法完成執行之前，將繼續執行這個呼叫
                    response.ContinueWith(task =>
#pragma warning restore CS4014 // 因為此呼叫不會等候，因此在此方法完成執行之前，將繼續執行這個呼叫
                    {
                        // A faulted send releases the observer for this request id at once, so a
                        // failed send does not leave a registration behind.
                        if (task.Exception != null)
                        {
                            ReleaseResponseObserver(request.RequestId);
                        }
                    });
                },
                (e) => GetResponseObserver<FetchCityNameResponseMessage>(DevicePluginConstant.HostCommand.FETCH_CITY_NAME, e),
                (result) => (result != null),
                (e) => ReleaseResponseObserver(request.RequestId),
                null,
                5000);

            // A null result means no accepted response came back before Run finished, so it is
            // logged and surfaced as a timeout rather than returned.
            if (responseMessage is null)
            {
                log.Error("Fetch city name failed");
                throw new TimeoutException("Time limit was exceeded.");
            }
            return responseMessage.Payload.City;
        }


        /// <summary>
        /// Same request and wait pattern as the city lookup, keyed to the language command. Returns
        /// the Language field of the reply.
        /// </summary>
        public async Task<string> FetchGALNOTOLanguageAsync()
        {
            var request = new FetchGALNOTOLanguageRequestMessage();
            var responseMessage = await TaskExtension.Run<FetchGALNOTOLanguageResponseMessage>(
                () =>
                {
                    var response = SendRequestAsync(request);
#pragma warning disable CS4014 // 因為此呼叫不會等候，因此在此方法完成執行之前，將繼續執行這個呼叫
                    response.ContinueWith(task =>
#pragma warning restore CS4014 // 因為此呼叫不會等候，因此在此方法完成執行之前，將繼續執行這個呼叫
                    {
                        // Releases the observer for this request id when the send itself faults,
                        // as in the city lookup.
                        if (task.Exception != null)
                        {
                            ReleaseResponseObserver(request.RequestId);
                        }
                    });
                },
                (e) => GetResponseObserver<FetchGALNOTOLanguageResponseMessage>(DevicePluginConstant.HostCommand.FETCH_GALNOTO_LANGUAGE, e),
                (result) => (result != null),
                (e) => ReleaseResponseObserver(request.RequestId),
                null,
                5000);

            if (responseMessage is null)
            {
                log.Error("Fetch GALNOTO language failed");
                throw new TimeoutException("Time limit was exceeded.");
            }
            return responseMessage.Payload.Language;
        }

        /// <summary>
        /// Asks the host for a device's connection parameters and converts the reply payload to the
        /// caller's TReturn with ToObject. On no response it throws a TimeoutException without
        /// logging, unlike the other queries here.
        /// </summary>
        public async Task<TReturn> GetConnectionParamsAsync<TReturn>(Guid deviceId)
        {
            var request = new GetConnectionParamsRequestMessage(deviceId);
            GetConnectionParamsResponseMessage response = await TaskExtension.Run<GetConnectionParamsResponseMessage>(
                () =>
                {
                    var jsonRequest = SendRequestAsync(request);
#pragma warning disable CS4014 // 因為此呼叫不會等候，因此在此方法完成執行之前，將繼續執行這個呼叫
                    jsonRequest.ContinueWith(task =>
#pragma warning restore CS4014 // 因為此呼叫不會等候，因此在此方法完成執行之前，將繼續執行這個呼叫
                    {
                        // A faulted send releases the observer for this request id at once.
                        if (task.Exception != null)
                        {
                            ReleaseResponseObserver(request.RequestId);
                        }
                    });
                },
                (e) => GetResponseObserver<GetConnectionParamsResponseMessage>(DevicePluginConstant.HostCommand.GET_CONNECTION_PARAMS, e),
                result => result != null,
                (e) => ReleaseResponseObserver(request.RequestId),
                null,
                5000);

            if (response is null)
            {
                throw new TimeoutException("Time limit was exceeded.");
            }
            // The payload shape must match TReturn; the conversion is done here, after the wait,
            // not inside the observer.
            return response.Payload.ToObject<TReturn>();
        }

        /// <summary>
        /// Looks up the building part id for a project floor. The return type allows the id itself
        /// to be null even when a response arrives.
        /// </summary>
        public async Task<string?> GetBuildingPartIdAsync(Guid projectId, Guid floorId)
        {
            var request = new GetBuildingPartIdRequestMessage(projectId, floorId);
            GetBuildingPartIdResponseMessage response = await TaskExtension.Run<GetBuildingPartIdResponseMessage>(
                () =>
                {
                    var jsonRequest = SendRequestAsync(request);
#pragma warning disable CS4014 // 因為此呼叫不會等候，因此在此方法完成執行之前，將繼續執行這個呼叫
                    jsonRequest.ContinueWith(task =>
#pragma warning restore CS4014 // 因為此呼叫不會等候，因此在此方法完成執行之前，將繼續執行這個呼叫
                    {
                        // A faulted send releases the observer for this request id at once.
                        if (task.Exception != null)
                        {
                            ReleaseResponseObserver(request.RequestId);
                        }
                    });
                },
                (e) => GetResponseObserver<GetBuildingPartIdResponseMessage>(DevicePluginConstant.HostCommand.GET_BUILDING_PART_ID, e),
                result => result != null,
                (e) => ReleaseResponseObserver(request.RequestId),
                null,
                5000);

            if (response is null)
            {
                log.Error("GetBuildingPartIdAsync Error");
                throw new TimeoutException("Time limit was exceeded.");
            }
            // A null here comes from the payload, not from a timeout, which throws instead.
            return response.Payload.BuildingPartId;
        }

        /// <summary>
        /// Asks the host to place a device in a room or at a point, using the room allocation
        /// command. Both pointId and roomid may be null.
        /// </summary>
        public async Task<bool> MoveDeviceToRoomAsync(Guid projectId, Guid deviceId, string? pointId, string? roomid)
        {
            var request = new MoveDeviceToRoomRequestMessage(projectId, deviceId, pointId, roomid);
            MoveDeviceToRoomResponseMessage? response = await TaskExtension.Run<MoveDeviceToRoomResponseMessage>(
                () =>
                {
                    var jsonRequest = SendRequestAsync(request);
#pragma warning disable CS4014 // 因為此呼叫不會等候，因此在此方法完成執行之前，將繼續執行這個呼叫
                    jsonRequest.ContinueWith(task =>
#pragma warning restore CS4014 // 因為此呼叫不會等候，因此在此方法完成執行之前，將繼續執行這個呼叫
                    {
                        // A faulted send releases the observer for this request id at once.
                        if (task.Exception != null)
                        {
                            ReleaseResponseObserver(request.RequestId);
                        }
                    });
                },
                (e) => GetResponseObserver<MoveDeviceToRoomResponseMessage>(DevicePluginConstant.HostCommand.ROOM_ALLOCATION, e),
                result => result != null,
                (e) => ReleaseResponseObserver(request.RequestId),
                null,
                5000);

            if (response is null)
            {
                log.Error("MoveDeviceToRoomAsync Error");
                throw new TimeoutException("Time limit was exceeded.");
            }
            // A reply that reports failure gives false, while no reply at all throws, so callers
            // must handle both outcomes.
            return response.Payload.IsSuccess;
        }

        /// <summary>
        /// Builds the removal operation from the project and device ids and awaits only the send.
        /// No response observer is set up, so no result from the host is checked.
        /// </summary>
        public async Task RemoveDevice(Guid projectId, Guid deviceId)
        {

            Operations.RemoveDeviceRequest requestOperation = new Operations.RemoveDeviceRequest();
            requestOperation.ProjectId = projectId;
            requestOperation.DeviceId = deviceId;
            var request = new RemoveDeviceRequestMessage(requestOperation);
            await SendRequestAsync(request);
        }
    }
}
