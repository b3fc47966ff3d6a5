using System;

namespace FSInterfaces.V1.RK512
{
    /// <summary>
    /// The link to the head module that the station's online operations use (the head DTM creates it over its
    /// parent communication channel).
    /// </summary>
    public interface IRK512CommunicationProxy
    {
        bool IsConnected { get; }

        /// <summary>Opens the link to the device at <paramref name="busAddress"/>; false when the request could not be
        /// sent. The result comes through <paramref name="finished"/>.</summary>
        bool Connect(int busAddress, Action<bool> finished);

        /// <summary>Closes the link; false when it is not open.</summary>
        bool Disconnect(Action<bool> finished);
    }
}
