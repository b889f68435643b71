namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices
{
    public enum EWindDirection
    {
        N,
        NNE,
        NE,
        ENE,
        E,
        ESE,
        SE,
        SSE,
        S,
        SSW,
        SW,
        WSW,
        W,
        WNW,
        NW,
        NNW,
        None,
        NO = NE,
        ONNO = ENE,
        ONO = ENE,
        SSSW = SSW,
        WNNW = NNW,
        WWNW = WNW,
        WWSW = WSW
    }
}
