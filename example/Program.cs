/*
 * Builds an AndroidUsersState with the system user and one player. It writes the state to protobuf
 * bytes, parses the bytes back, then prints the player's email and the whole parsed state.
 */
using System;
using Google.Play.Games.Service.AndroidUsers.API;
using Google.Protobuf;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            AndroidUserToken playerToken = new AndroidUserToken { Guid = "6f1c2d9e-4b7a-4e21-9c3d-2a8b5e0f7d14" };
            AndroidUsersState state = new AndroidUsersState();
            // Entries are set through the token-keyed AndroidUsers view, and each token is stored
            // under its GUID text.
            state.AndroidUsers[AndroidUsersConstants.SystemUserToken] = new AndroidUsersState.Types.AndroidUser
            {
                AndroidUserToken = AndroidUsersConstants.SystemUserToken,
                UserSerialNumber = AndroidUsersConstants.SystemUserSerialNumber,
                RunningState = AndroidUsersState.Types.AndroidUserRunningState.Started,
            };
            state.AndroidUsers[playerToken] = new AndroidUsersState.Types.AndroidUser
            {
                AndroidUserToken = playerToken,
                Email = "player@example.com",
                UserSerialNumber = 10,
                IsSignedIn = true,
                RunningState = AndroidUsersState.Types.AndroidUserRunningState.Stopped,
            };

            byte[] bytes = state.ToByteArray();
            AndroidUsersState parsed = AndroidUsersState.Parser.ParseFrom(bytes);

            // This lookup uses the original token object against a freshly parsed state. It
            // succeeds because keys match by GUID text, not by reference.
            Console.WriteLine("Wrote " + bytes.Length + " bytes; user " + playerToken.Guid + " is " + parsed.AndroidUsers[playerToken].Email);
            Console.WriteLine(parsed);
        }
    }
}
