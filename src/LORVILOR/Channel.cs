/*
 * The ad channels, numbered as PlatformMessage's platform ids, so that a channel can be compared
 * with PlatformMessage.mChannel.
 */
namespace LORVILOR
{
    public enum Channel
    {
        AD_OPPO = PlatformMessage.PLATFORM_OPPO,
        AD_VIVO = PlatformMessage.PLATFORM_VIVO,
        AD_HUAWEI = PlatformMessage.PLATFORM_HUAWEI,
    }
}
