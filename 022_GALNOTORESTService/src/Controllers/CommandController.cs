/*
 * Exposes HTTP endpoints that check KNX command requests and hand them to the injected telegram
 * service. The three POST endpoints each do their own input checks, then pass the service call as
 * a delegate to SendTelegram. SendTelegram turns a false result or a thrown exception into a 400
 * response and a true result into a 200 response. The GET endpoint sends nothing: it only builds
 * and returns a payload through TelegramsServiceHelper. All four endpoints write to one static
 * logger.
 */
using System;
using System.Linq;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Models.SimpleResponse;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.REST.Service.Models;
using GALNOTO.REST.Service.Services.Telegrams;
using Microsoft.AspNetCore.Mvc;
using TaldaLor.Common.Utils.CommonLogging;

namespace GALNOTO.REST.Service.Controllers;

[ApiController]
public class CommandController : ControllerBase
{
    private readonly ITelegramsService _telegramsService;
    /// <summary>
    /// Static, so every controller instance writes to this same logger.
    /// </summary>
    private static readonly LogManagerFactory _logger = LogManager.GetLogger<CommandController>();

    public CommandController(ITelegramsService telegramsService)
    {
        _telegramsService = telegramsService;
    }

    [HttpPost]
    [ProducesResponseType(typeof(SimpleStringResponse), StatusCodes.Status200OK)]
    [Route("~/api/v4/command")]
    public IActionResult SendCommand([FromBody] KNXCommandModel command)
    {
        if (command == null)
        { 
            var message = "Input data is null.";
            _logger.Info(message);
            return BadRequest(message);
        }

        _logger.Info("SendCommand called.", command.DestinationAddress, command.DatapointTypeNumber, null, command.Value, null, null, command.KnxCommandType);

        // A read must carry no value: any non-empty Value is rejected before the service is
        // called.
        if (command.KnxCommandType == KnxCommandType.ValueRead)
        {
            if (!String.IsNullOrEmpty(command.Value))
            {
                var message = "Input data is null.";
                _logger.Info(message);
                return BadRequest(message);
            }
        }
        else if (command.Value == null
            || (command.Value.Trim() == ""
                && command.DatapointTypeNumber != "DPT-17"
                && command.DatapointTypeNumber != "DPT-7"))
        {
            // Reached for any non-read command whose Value is null, or is blank or whitespace-only
            // and not DPT-17 or DPT-7. For example, Value "  " is rejected with DPT-1 but passes
            // with DPT-7.
            var message = "Input data is null.";
            _logger.Info(message);
            return BadRequest(message);
        }

        // The lambda delays the service call until SendTelegram invokes it, so exceptions from the
        // service land in SendTelegram's catch.
        return SendTelegram(() => _telegramsService.SendCommand(command.DestinationAddress, command.Value, command.DatapointTypeNumber, command.KnxCommandType));
    }

    [HttpPost]
    [Route("~/api/v4/command/raw")]
    [ProducesResponseType(typeof(SimpleStringResponse), StatusCodes.Status200OK)]
    public IActionResult SendRawCommand([FromBody] RawCommandModel command)
    {
        if (command == null)
        {
            var message = "Input data is null.";
            _logger.Info(message);
            return BadRequest(message);
        }

        _logger.Info("SendCommand called.", command.DestinationAddress, command.Value, command.KnxCommandType);

        if (command.KnxCommandType == KnxCommandType.ValueRead)
        {
            if (!string.IsNullOrEmpty(command.Value))
            { 
                var message = "Input data is null.";
                _logger.Info(message);
                return BadRequest(message);
            }
        }

        // Value is split on commas and each part is parsed as hex, so "01,FF" becomes two bytes,
        // 0x01 and 0xFF. A ValueRead carries no value, so it sends the single zero byte of a read,
        // as GetPayload does.
        byte[] data = command.KnxCommandType == KnxCommandType.ValueRead
            ? new byte[1]
            : command.Value.Split(new[] { "," }, StringSplitOptions.None).Select(x => Convert.ToByte(x, 16)).ToArray();

        return SendTelegram(() => _telegramsService.SendRawCommand(command.DestinationAddress, data, command.KnxCommandType));
    }

    [HttpPost]
    [Route("~/api/v4/command/cemi-encoded")]
    [ProducesResponseType(typeof(SimpleStringResponse), StatusCodes.Status200OK)]
    public IActionResult SendCEmiEncodedCommand([FromBody] byte[] cEmiEncodedTelegram)
    {
        if (cEmiEncodedTelegram == null)
        { 
            var message = "Input data is null.";
            _logger.Info(message);
            return BadRequest(message);
        }

        // BitConverter.ToString writes the bytes as hyphen-separated hex, so {0x11, 0x00} is
        // logged as "11-00".
        _logger.Info("SendCommand called.", BitConverter.ToString(cEmiEncodedTelegram));

        // The array is forwarded as received, with no check of its length or cEMI layout here.
        return SendTelegram(() => _telegramsService.SendCEmiEncodedTelegramCommand(cEmiEncodedTelegram));
    }

    /// <summary>
    /// Invokes the delegate exactly once. False gives a warning and 400; an exception gives an
    /// error log and 400 carrying the exception message; true gives 200.
    /// </summary>
    private IActionResult SendTelegram(Func<bool> sendTelegramFunction)
    {
        try
        {
            bool result = sendTelegramFunction();

            if (!result)
            {
                var message = $"{nameof(SendTelegram)} failed, command was not sent";
                _logger.Warn(message);
                return BadRequest(message);
            }
        }
        catch (Exception ex)
        {
            _logger.Error(ex.Message, ex);
            return BadRequest(ex.Message);
        }

        // Only reached when the delegate returned true, since both failure branches return early.
        return Ok(new SimpleStringResponse($"{nameof(SendTelegram)} success, command was sent"));
    }

    [HttpGet]
    [Route("~/api/v4/command/payload")]
    [ProducesResponseType(typeof(SimpleStringResponse), StatusCodes.Status200OK)]
    public IActionResult CreatePayload(string destinationAddress, string datapointTypeNumber, string value)
    {
        try
        {
            // Parameters come from the query string, and a missing one arrives as null. An empty
            // string passes this check and is left to the helper.
            if (null == destinationAddress || null == datapointTypeNumber || null == value)
            {
                var message = "Input parameters are null";
                _logger.Info(message);
                return BadRequest(message);
            }

            _logger.Info("Payload Parameters: {0} - {1} - {2}", destinationAddress, datapointTypeNumber, value);
            // The command type is fixed to Write here, so callers cannot ask for a read payload.
            return Ok(TelegramsServiceHelper.GetPayload(destinationAddress, datapointTypeNumber, value, KnxCommandType.Write));
        }
        catch (Exception e)
        {
            // Any exception from the helper, such as one raised for a value it cannot encode,
            // becomes a 400 response carrying its message.
            _logger.Error(e.Message, e);
            return BadRequest(e.Message);
        }
    }
}
