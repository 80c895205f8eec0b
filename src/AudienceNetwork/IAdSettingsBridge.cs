/*
 * Declares an internal interface of three ad setting calls, each returning void.
 */
namespace AudienceNetwork
{
    internal interface IAdSettingsBridge
    {
        void addTestDevice(string deviceID);

        void setUrlPrefix(string urlPrefix);

        void setIsChildDirected(bool childDirected);
    }
}
