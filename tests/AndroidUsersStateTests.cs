/*
 * Exercises AndroidUsersState through protobuf round trips, the token-keyed AndroidUsers view over
 * the raw map, cloning, merging and descriptor metadata. Most tests start from TwoUsers, a fully
 * populated player entry beside a minimal system entry, and compare messages by value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Google.Hpe.Service.V1;
using Google.Hpe.Shared.V1;
using Google.Play.Games.Service.AndroidUsers.API;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Xunit;
using AndroidUser = Google.Play.Games.Service.AndroidUsers.API.AndroidUsersState.Types.AndroidUser;
using AndroidUserRunningState = Google.Play.Games.Service.AndroidUsers.API.AndroidUsersState.Types.AndroidUserRunningState;

namespace Tests
{
    public class AndroidUsersStateTests
    {
        /// <summary>
        /// This is the shared key for the player entry. Lookups use only its GUID text, so fresh
        /// tokens with the same text find the same entry.
        /// </summary>
        private static readonly AndroidUserToken Token = new AndroidUserToken { Guid = "6f1c2d9e-4b7a-4e21-9c3d-2a8b5e0f7d14" };

        private static AndroidUser FullUser()
        {
            // Sets every AndroidUser field, with DeviceId at its maximum and a negative serial
            // number, so a round trip covers each field. The token is cloned so that changes to a
            // user's token never reach the shared Token.
            return new AndroidUser
            {
                AndroidUserToken = Token.Clone(),
                Email = "player@example.com",
                UserId = new AndroidUserId(),
                PcsAndroidUserState = new AndroidUserState(),
                RunningState = AndroidUserRunningState.Started,
                DeviceId = ulong.MaxValue,
                BattlestarConsistencyToken = "consistency",
                UserSerialNumber = -5,
                IsSignedIn = true,
                PendingRequests = new PendingRequests(),
            };
        }

        private static AndroidUsersState TwoUsers()
        {
            AndroidUsersState state = new AndroidUsersState();
            state.AndroidUsers[Token] = FullUser();
            state.AndroidUsers[AndroidUsersConstants.SystemUserToken] = new AndroidUser { Email = "system" };
            return state;
        }

        [Fact]
        public void SaveAndLoad_KeepsEveryFieldAndUnknownFields()
        {
            AndroidUsersState state = TwoUsers();
            MemoryStream stream = new MemoryStream();
            state.WriteTo(stream);
            Assert.Equal(state.ToByteArray(), stream.ToArray());

            AndroidUsersState parsed = AndroidUsersState.Parser.ParseFrom(stream.ToArray());
            Assert.Equal(state, parsed);
            // A freshly built FullUser equals the parsed entry because messages compare field by
            // field.
            Assert.Equal(FullUser(), parsed.AndroidUsers[Token]);

            // Field 111 as a varint: tag 0xF8 0x06, value 1.
            byte[] withUnknown = state.ToByteArray().Concat(new byte[] { 0xF8, 0x06, 0x01 }).ToArray();
            AndroidUsersState unknown = AndroidUsersState.Parser.ParseFrom(withUnknown);
            // The unknown field is kept on parse, so the two states differ even though every known
            // field matches.
            Assert.NotEqual(state, unknown);
            // The kept unknown field is written back, reproducing the input bytes exactly.
            Assert.Equal(withUnknown, unknown.ToByteArray());
        }

        [Fact]
        public void Load_TruncatedBuffer_Fails()
        {
            byte[] bytes = TwoUsers().ToByteArray();
            // Dropping the last byte cuts the final field short, so parsing throws rather than
            // returning a partial state.
            Assert.Throws<InvalidProtocolBufferException>(() => AndroidUsersState.Parser.ParseFrom(bytes.Take(bytes.Length - 1).ToArray()));
        }

        [Fact]
        public void AndroidUsers_ReadsAndWritesWeakTypedAndroidUsersByGuidText()
        {
            AndroidUsersState state = new AndroidUsersState();
            state.AndroidUsers.Add(Token, FullUser());
            Assert.Equal("player@example.com", state.WeakTypedAndroidUsers[Token.Guid].Email);

            // A new token object with the same GUID replaces the existing entry instead of adding
            // a second one.
            state.AndroidUsers[new AndroidUserToken { Guid = Token.Guid }] = new AndroidUser { Email = "replaced" };
            // A write made directly to the raw map shows through the typed view, giving two
            // entries.
            state.WeakTypedAndroidUsers["11111111-2222-3333-4444-555555555555"] = new AndroidUser { Email = "raw" };
            Assert.Equal(2, state.AndroidUsers.Count);
            Assert.Equal("replaced", state.AndroidUsers[Token].Email);
            // Keys rebuilds tokens from the raw keys, which is how the entry added by raw text is
            // reached by token.
            AndroidUserToken rawToken = state.AndroidUsers.Keys.Single(token => token.Guid != Token.Guid);
            Assert.Equal("raw", state.AndroidUsers[rawToken].Email);

            Assert.True(state.AndroidUsers.Remove(Token));
            Assert.Equal(new[] { "11111111-2222-3333-4444-555555555555" }, state.WeakTypedAndroidUsers.Keys);
            // Adding an existing key throws from the raw MapField, unlike the indexer, which
            // replaces the value.
            Assert.Throws<ArgumentException>(() => state.AndroidUsers.Add(rawToken, new AndroidUser()));
        }

        [Fact]
        public void AndroidUsers_MissingToken_IsNotFound()
        {
            AndroidUsersState state = TwoUsers();
            AndroidUserToken missing = new AndroidUserToken { Guid = "11111111-2222-3333-4444-555555555555" };
            AndroidUser user;
            // An absent token throws on indexing, returns false from TryGetValue and Remove, and
            // leaves both entries in place.
            Assert.Throws<KeyNotFoundException>(() => state.AndroidUsers[missing]);
            Assert.False(state.AndroidUsers.TryGetValue(missing, out user));
            Assert.False(state.AndroidUsers.Remove(missing));
            Assert.Equal(2, state.WeakTypedAndroidUsers.Count);
        }

        [Fact]
        public void AndroidUsers_ViewsTheParsedOrClonedStatesOwnMap()
        {
            AndroidUsersState state = TwoUsers();
            AndroidUsersState parsed = AndroidUsersState.Parser.ParseFrom(state.ToByteArray());
            AndroidUsersState clone = state.Clone();
            foreach (AndroidUsersState copy in new[] { parsed, clone })
            {
                // Ordering by GUID makes the comparison independent of each map's enumeration
                // order.
                Assert.Equal(state.AndroidUsers.OrderBy(pair => pair.Key.Guid), copy.AndroidUsers.OrderBy(pair => pair.Key.Guid));
                copy.AndroidUsers.Remove(Token);
                // Removing from the copy changes only the copy's own raw map; the original still
                // has both entries below.
                Assert.Single(copy.WeakTypedAndroidUsers);
            }
            Assert.Equal(2, state.AndroidUsers.Count);
        }

        [Fact]
        public void Clone_IsDeepAndEqual()
        {
            AndroidUsersState state = TwoUsers();
            AndroidUsersState clone = state.Clone();
            Assert.Equal(state, clone);
            Assert.Equal(state.GetHashCode(), clone.GetHashCode());

            // This changes the token inside the cloned value, not the map key, so the next lookup
            // by Token still finds the entry.
            clone.AndroidUsers[Token].AndroidUserToken.Guid = "changed";
            clone.AndroidUsers[Token].DeviceId = 1;
            Assert.Equal(Token, state.AndroidUsers[Token].AndroidUserToken);
            Assert.Equal(ulong.MaxValue, state.AndroidUsers[Token].DeviceId);
            Assert.NotEqual(state, clone);
        }

        [Fact]
        public void MergeFrom_ReplacesEntriesByKeyAndOverwritesSetFields()
        {
            AndroidUsersState target = TwoUsers();
            AndroidUsersState source = new AndroidUsersState();
            source.AndroidUsers[Token] = new AndroidUser { Email = "merged" };
            AndroidUsersState streamed = target.Clone();

            target.MergeFrom(source);
            // Merging from a message and from its encoded bytes must give the same result.
            streamed.MergeFrom(new CodedInputStream(source.ToByteArray()));
            Assert.Equal(target, streamed);
            Assert.Equal(2, target.AndroidUsers.Count);
            // A map merge replaces the whole entry for a key, so the player's other fields are
            // gone, while the system entry stays.
            Assert.Equal(new AndroidUser { Email = "merged" }, target.AndroidUsers[Token]);

            AndroidUser user = FullUser();
            // A message merge overwrites only the fields set to non-default values. The empty
            // token merges field by field and leaves the existing token unchanged.
            user.MergeFrom(new AndroidUser { Email = "new", RunningState = AndroidUserRunningState.Stopped, AndroidUserToken = new AndroidUserToken() });
            AndroidUser expected = FullUser();
            expected.Email = "new";
            expected.RunningState = AndroidUserRunningState.Stopped;
            Assert.Equal(expected, user);
        }

        [Fact]
        public void NullStrings_AreRejected()
        {
            AndroidUser user = new AndroidUser();
            // String fields reject null with ArgumentNullException instead of storing it.
            Assert.Throws<ArgumentNullException>(() => user.Email = null);
            Assert.Throws<ArgumentNullException>(() => user.BattlestarConsistencyToken = null);
        }

        [Fact]
        public void ToStringAndDescriptors_UseTheProtosNames()
        {
            string text = TwoUsers().ToString();
            // ToString emits JSON with camelCase field names and the map keyed by the raw GUID
            // text.
            Assert.Contains("\"weakTypedAndroidUsers\": { \"6f1c2d9e-4b7a-4e21-9c3d-2a8b5e0f7d14\": {", text);
            Assert.Contains("\"runningState\": \"STARTED\"", text);
            // The 64-bit DeviceId prints as a quoted decimal string, as proto3 JSON does for
            // 64-bit integers.
            Assert.Contains("\"deviceId\": \"18446744073709551615\"", text);

            Assert.Equal("google.android.apps.play.games.service.launcher.android_users_api.AndroidUsersState", AndroidUsersState.Descriptor.FullName);
            Assert.Equal("weak_typed_android_users", AndroidUsersState.Descriptor.FindFieldByNumber(AndroidUsersState.WeakTypedAndroidUsersFieldNumber).Name);
            Assert.Equal(typeof(AndroidUser), AndroidUser.Descriptor.ClrType);
            // Declaration order differs from number order: android_user_token comes first with
            // number 12, and numbers 1 and 6 are unused.
            Assert.Equal(
                new[] { "android_user_token 12", "email 2", "user_id 3", "pcs_android_user_state 4", "running_state 5", "device_id 7", "battlestar_consistency_token 8", "user_serial_number 9", "is_signed_in 10", "pending_requests 11" },
                AndroidUser.Descriptor.Fields.InDeclarationOrder().Select(field => field.Name + " " + field.FieldNumber));
            // DeviceId is encoded as fixed64, which always takes eight bytes on the wire.
            Assert.Equal(FieldType.Fixed64, AndroidUser.Descriptor.FindFieldByNumber(AndroidUser.DeviceIdFieldNumber).FieldType);
        }
    }
}
