/*
 * Groups the port numbers of the services reached through a connector: ZeroMQ subscribe and
 * publish, REST, WebSocket, MySQL, web monitor, service manager and its WebSocket, configuration
 * and logic service. It formats them as one log line. The ports are plain integers with no range
 * check.
 */
namespace GALNOTO.PanelService.Models.Discovery;

public class YouviServicesConfiguration
{
    public int ZeroMQSubPort { get; set; }
    public int ZeroMQPubPort { get; set; }
    public int RESTServicePort { get; set; }
    public int WebSocketPort { get; set; }
    public int MySQLServerPort { get; set; }
    public int WebMonitorPort { get; set; }
    public int ServiceManagerPort { get; set; }
    public int ServiceManagerWSPort { get; set; }
    public int YouviConfigurationServicePort { get; set; }
    public int LogicServicePort { get; set; }

    public override string ToString() =>
        $"ZMQ-Sub: {ZeroMQSubPort}, ZMQ-Pub: {ZeroMQPubPort}, REST: {RESTServicePort}, WebSocket: {WebSocketPort}, " +
        $"MySqlDB: {MySQLServerPort}, WebMonitor: {WebMonitorPort}, ServiceManager {ServiceManagerPort}, ServiceManagerWS: {ServiceManagerWSPort}, " +
        $"ConfigService: {YouviConfigurationServicePort}, LogicService: {LogicServicePort}";
}
