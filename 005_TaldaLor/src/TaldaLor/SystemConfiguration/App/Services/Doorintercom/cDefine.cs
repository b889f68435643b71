/*
 * Integer codes for video quality, video and voice codecs, QoS priority, DTMF transport, contact
 * status and chat message type. cVaxSIPUserAgent passes the codec and DTMF codes to its base
 * class.
 */
namespace TaldaLor.SystemConfiguration.App.Services.Doorintercom
{
  class cDefine
  {
    public const int VAX_VIDEO_QUALITY_LOW = 0;
    public const int VAX_VIDEO_QUALITY_STANDARD = 1;
    public const int VAX_VIDEO_QUALITY_MEDIUM = 2;
    public const int VAX_VIDEO_QUALITY_HIGH = 3;
    public const int VAX_VIDEO_QUALITY_MAX = 4;

    /// <summary>
    /// Video codec ids reuse the values 0 to 2 that the voice codecs below also use. A value only
    /// has meaning with the call it goes to: VideoCodecBitRate for these, SelectVoiceCodec for
    /// voice.
    /// </summary>
    public const int VAX_CODEC_VP8 = 0;
    public const int VAX_CODEC_H263P = 1;
    public const int VAX_CODEC_H263 = 2;

    public const int VAX_CODEC_G711U = 0;
    public const int VAX_CODEC_G711A = 1;
    public const int VAX_CODEC_GSM610 = 2;
    public const int VAX_CODEC_ILBC = 3;
    public const int VAX_CODEC_G729 = 4;

    public const int VAX_QOS_PRIORITY_LOWEST = 0;
    public const int VAX_QOS_PRIORITY_LOWER = 1;
    public const int VAX_QOS_PRIORITY_LOW = 2;
    public const int VAX_QOS_PRIORITY_HIGH = 3;
    public const int VAX_QOS_PRIORITY_HIGHER = 4;
    public const int VAX_QOS_PRIORITY_HIGHEST = 5;

    /// <summary>
    /// DTMF transport ids used by SetDefaultDTMFType and ForceDigitDTMF in cVaxSIPUserAgent.
    /// </summary>
    public const int VAX_DIGIT_DTMF_RFC2833 = 0;
    public const int VAX_DIGIT_DTMF_SIP_INFO = 1;
    public const int VAX_DIGIT_DTMF_INBAND = 2;

    public const int VAX_CONTACT_STATUS_ONLINE = 0;
    public const int VAX_CONTACT_STATUS_OFFLINE = 1;
    public const int VAX_CONTACT_STATUS_AWAY = 2;
    public const int VAX_CONTACT_STATUS_ON_PHONE = 3;
    public const int VAX_CONTACT_STATUS_BUSY = 4;
    public const int VAX_CONTACT_STATUS_UNKNOWN = 5;

    /// <summary>
    /// Chat message types start at 101 rather than 0, unlike the other groups.
    /// </summary>
    public const int VAX_CHAT_MESSAGE_TYPE_PLAIN = 101;
    public const int VAX_CHAT_MESSAGE_TYPE_HTML = 102;

  }
}
