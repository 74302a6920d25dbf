/*
 * Lifecycle contract: Start and Stop, with IsRunning to query the current state.
 */
namespace Welmelio.P38.Cip.RemotingInterfaces
{
    public interface IController
    {
        void Start();
        void Stop();
        bool IsRunning { get; }
    }
}
