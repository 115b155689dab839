// Stand-in for LinkOS.Plugin.Abstractions (package LinkOS.Plugin): the connection contracts the
// app uses.
namespace LinkOS.Plugin.Abstractions
{
    public interface IConnectionBuilder
    {
        /// <summary>A closed connection for a description such as "BT:AA:BB:CC:DD:EE:FF".</summary>
        IConnection Build(string description);
    }

    public interface IConnection
    {
        bool IsConnected { get; }

        void Open();

        void Close();

        void Write(byte[] data);

        /// <summary>
        /// Sends data, then reads the answer: waits up to initialResponseTimeout ms for its first
        /// byte, then until no byte comes for responseCompletionTimeout ms or the terminator
        /// arrives.
        /// </summary>
        byte[] SendAndWaitForResponse(byte[] data, int initialResponseTimeout, int responseCompletionTimeout, string terminator);
    }
}
