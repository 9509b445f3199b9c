using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Google.Play.Games.ProtobufUtils;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;

namespace Google.Play.Games.Service.AndroidUsers.API
{
    [DebuggerDisplay("{ToString(),nq}")]
    public sealed class AndroidUsersState : IMessage<AndroidUsersState>, IMessage, IEquatable<AndroidUsersState>, IDeepCloneable<AndroidUsersState>, IBufferMessage
    {
        public const int WeakTypedAndroidUsersFieldNumber = 1;

        private static readonly MessageParser<AndroidUsersState> _parser =
            new MessageParser<AndroidUsersState>(() => new AndroidUsersState());

        private static readonly MapField<string, Types.AndroidUser>.Codec _map_weakTypedAndroidUsers_codec =
            new MapField<string, Types.AndroidUser>.Codec(
                FieldCodec.ForString(10, ""),
                FieldCodec.ForMessage(18, Types.AndroidUser.Parser),
                10);

        private UnknownFieldSet _unknownFields;

        private readonly MapField<string, Types.AndroidUser> weakTypedAndroidUsers_ = new MapField<string, Types.AndroidUser>();

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static MessageParser<AndroidUsersState> Parser
        {
            get { return _parser; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static MessageDescriptor Descriptor
        {
            get { return AndroidUsersStrippedReflection.Descriptor.MessageTypes[0]; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        public TypedMapField<AndroidUserToken, Types.AndroidUser> AndroidUsers { get; } =
            new TypedMapField<AndroidUserToken, Types.AndroidUser>();

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public AndroidUsersState()
        {
            OnConstruction();
        }

        private void OnConstruction()
        {
            TypedMapFieldExtensions.Link(this, AndroidUsers, WeakTypedAndroidUsers);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public AndroidUsersState(AndroidUsersState other) : this()
        {
            weakTypedAndroidUsers_.Add(other.weakTypedAndroidUsers_.Clone());
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public AndroidUsersState Clone()
        {
            return new AndroidUsersState(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public MapField<string, Types.AndroidUser> WeakTypedAndroidUsers
        {
            get { return weakTypedAndroidUsers_; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as AndroidUsersState);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool Equals(AndroidUsersState other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (!WeakTypedAndroidUsers.Equals(other.WeakTypedAndroidUsers))
            {
                return false;
            }
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            int hash = 1;
            hash ^= WeakTypedAndroidUsers.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void WriteTo(CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        void IBufferMessage.InternalWriteTo(ref WriteContext output)
        {
            weakTypedAndroidUsers_.WriteTo(ref output, _map_weakTypedAndroidUsers_codec);
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            int size = 0;
            size += weakTypedAndroidUsers_.CalculateSize(_map_weakTypedAndroidUsers_codec);
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(AndroidUsersState other)
        {
            if (other == null)
            {
                return;
            }
            weakTypedAndroidUsers_.MergeFrom(other.weakTypedAndroidUsers_);
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        void IBufferMessage.InternalMergeFrom(ref ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                if ((tag & 7) == 4)
                {
                    return;
                }
                switch (tag)
                {
                    default:
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10:
                        weakTypedAndroidUsers_.AddEntriesFrom(ref input, _map_weakTypedAndroidUsers_codec);
                        break;
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static class Types
        {
            public enum AndroidUserLifecycleState
            {
                [OriginalName("LIFECYCLE_STATE_ENUM_UNKNOWN")] LifecycleStateEnumUnknown = 0,
                [OriginalName("PENDING")] Pending = 1,
                [OriginalName("ADDED")] Added = 2,
                [OriginalName("CHECKED_IN")] CheckedIn = 3,
                [OriginalName("ACCOUNT_ADDED")] AccountAdded = 4,
            }

            public enum AndroidUserRunningState
            {
                [OriginalName("RUNNING_STATE_ENUM_UNKNOWN")] RunningStateEnumUnknown = 0,
                [OriginalName("STOPPED")] Stopped = 1,
                [OriginalName("STARTING")] Starting = 2,
                [OriginalName("STARTED")] Started = 3,
            }

            [DebuggerDisplay("{ToString(),nq}")]
            public sealed class AndroidUser : IMessage<AndroidUser>, IMessage, IEquatable<AndroidUser>, IDeepCloneable<AndroidUser>, IBufferMessage
            {
                public const int AndroidUserTokenFieldNumber = 12;
                public const int EmailFieldNumber = 2;
                public const int UserIdFieldNumber = 3;
                public const int PcsAndroidUserStateFieldNumber = 4;
                public const int RunningStateFieldNumber = 5;
                public const int DeviceIdFieldNumber = 7;
                public const int BattlestarConsistencyTokenFieldNumber = 8;
                public const int UserSerialNumberFieldNumber = 9;
                public const int IsSignedInFieldNumber = 10;
                public const int PendingRequestsFieldNumber = 11;

                private static readonly MessageParser<AndroidUser> _parser =
                    new MessageParser<AndroidUser>(() => new AndroidUser());

                private UnknownFieldSet _unknownFields;
                private AndroidUserToken androidUserToken_;
                private string email_ = "";
                private Google.Hpe.Shared.V1.AndroidUserId userId_;
                private Google.Hpe.Service.V1.AndroidUserState pcsAndroidUserState_;
                private AndroidUserRunningState runningState_;
                private ulong deviceId_;
                private string battlestarConsistencyToken_ = "";
                private long userSerialNumber_;
                private bool isSignedIn_;
                private PendingRequests pendingRequests_;

                [DebuggerNonUserCode]
                [GeneratedCode("protoc", null)]
                public static MessageParser<AndroidUser> Parser
                {
                    get { return _parser; }
                }

                [DebuggerNonUserCode]
                [GeneratedCode("protoc", null)]
                public static MessageDescriptor Descriptor
                {
                    get { return AndroidUsersState.Descriptor.NestedTypes[1]; }
                }

                [DebuggerNonUserCode]
                [GeneratedCode("protoc", null)]
                MessageDescriptor IMessage.Descriptor
                {
                    get { return Descriptor; }
                }

                [DebuggerNonUserCode]
                [GeneratedCode("protoc", null)]
                public AndroidUser()
                {
                }

                [DebuggerNonUserCode]
                [GeneratedCode("protoc", null)]
                public AndroidUser(AndroidUser other) : this()
                {
                    androidUserToken_ = other.androidUserToken_ != null ? other.androidUserToken_.Clone() : null;
                    email_ = other.email_;
                    userId_ = other.userId_ != null ? other.userId_.Clone() : null;
                    pcsAndroidUserState_ = other.pcsAndroidUserState_ != null ? other.pcsAndroidUserState_.Clone() : null;
                    runningState_ = other.runningState_;
                    deviceId_ = other.deviceId_;
                    battlestarConsistencyToken_ = other.battlestarConsistencyToken_;
                    userSerialNumber_ = other.userSerialNumber_;
                    isSignedIn_ = other.isSignedIn_;
                    pendingRequests_ = other.pendingRequests_ != null ? other.pendingRequests_.Clone() : null;
                    _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
                }

                [DebuggerNonUserCode]
                [GeneratedCode("protoc", null)]
                public AndroidUser Clone()
                {
                    return new AndroidUser(this);
                }

                [DebuggerNonUserCode]
                [GeneratedCode("protoc", null)]
                public AndroidUserToken AndroidUserToken
                {
                    get { return androidUserToken_; }
                    set { androidUserToken_ = value; }
                }

                [DebuggerNonUserCode]
                [GeneratedCode("protoc", null)]
                public string Email
                {
                    get { return email_; }
                    set { email_ = ProtoPreconditions.CheckNotNull(value, "value"); }
                }

                [DebuggerNonUserCode]
                [GeneratedCode("protoc", null)]
                public Google.Hpe.Shared.V1.AndroidUserId UserId
                {
                    get { return userId_; }
                    set { userId_ = value; }
                }

                [DebuggerNonUserCode]
                [GeneratedCode("protoc", null)]
                public Google.Hpe.Service.V1.AndroidUserState PcsAndroidUserState
                {
                    get { return pcsAndroidUserState_; }
                    set { pcsAndroidUserState_ = value; }
                }

                [DebuggerNonUserCode]
                [GeneratedCode("protoc", null)]
                public AndroidUserRunningState RunningState
                {
                    get { return runningState_; }
                    set { runningState_ = value; }
                }

                [DebuggerNonUserCode]
                [GeneratedCode("protoc", null)]
                public ulong DeviceId
                {
                    get { return deviceId_; }
                    set { deviceId_ = value; }
                }

                [DebuggerNonUserCode]
                [GeneratedCode("protoc", null)]
                public string BattlestarConsistencyToken
                {
                    get { return battlestarConsistencyToken_; }
                    set { battlestarConsistencyToken_ = ProtoPreconditions.CheckNotNull(value, "value"); }
                }

                [DebuggerNonUserCode]
                [GeneratedCode("protoc", null)]
                public long UserSerialNumber
                {
                    get { return userSerialNumber_; }
                    set { userSerialNumber_ = value; }
                }

                [DebuggerNonUserCode]
                [GeneratedCode("protoc", null)]
                public bool IsSignedIn
                {
                    get { return isSignedIn_; }
                    set { isSignedIn_ = value; }
                }

                [DebuggerNonUserCode]
                [GeneratedCode("protoc", null)]
                public PendingRequests PendingRequests
                {
                    get { return pendingRequests_; }
                    set { pendingRequests_ = value; }
                }

                [DebuggerNonUserCode]
                [GeneratedCode("protoc", null)]
                public override bool Equals(object other)
                {
                    return Equals(other as AndroidUser);
                }

                [DebuggerNonUserCode]
                [GeneratedCode("protoc", null)]
                public bool Equals(AndroidUser other)
                {
                    if (ReferenceEquals(other, null))
                    {
                        return false;
                    }
                    if (ReferenceEquals(other, this))
                    {
                        return true;
                    }
                    if (!Equals(AndroidUserToken, other.AndroidUserToken)) return false;
                    if (Email != other.Email) return false;
                    if (!Equals(UserId, other.UserId)) return false;
                    if (!Equals(PcsAndroidUserState, other.PcsAndroidUserState)) return false;
                    if (RunningState != other.RunningState) return false;
                    if (DeviceId != other.DeviceId) return false;
                    if (BattlestarConsistencyToken != other.BattlestarConsistencyToken) return false;
                    if (UserSerialNumber != other.UserSerialNumber) return false;
                    if (IsSignedIn != other.IsSignedIn) return false;
                    if (!Equals(PendingRequests, other.PendingRequests)) return false;
                    return Equals(_unknownFields, other._unknownFields);
                }

                [DebuggerNonUserCode]
                [GeneratedCode("protoc", null)]
                public override int GetHashCode()
                {
                    int hash = 1;
                    if (androidUserToken_ != null) hash ^= AndroidUserToken.GetHashCode();
                    if (Email.Length != 0) hash ^= Email.GetHashCode();
                    if (userId_ != null) hash ^= UserId.GetHashCode();
                    if (pcsAndroidUserState_ != null) hash ^= PcsAndroidUserState.GetHashCode();
                    if (RunningState != AndroidUserRunningState.RunningStateEnumUnknown) hash ^= RunningState.GetHashCode();
                    if (DeviceId != 0UL) hash ^= DeviceId.GetHashCode();
                    if (BattlestarConsistencyToken.Length != 0) hash ^= BattlestarConsistencyToken.GetHashCode();
                    if (UserSerialNumber != 0L) hash ^= UserSerialNumber.GetHashCode();
                    if (IsSignedIn) hash ^= IsSignedIn.GetHashCode();
                    if (pendingRequests_ != null) hash ^= PendingRequests.GetHashCode();
                    if (_unknownFields != null)
                    {
                        hash ^= _unknownFields.GetHashCode();
                    }
                    return hash;
                }

                [DebuggerNonUserCode]
                [GeneratedCode("protoc", null)]
                public override string ToString()
                {
                    return JsonFormatter.ToDiagnosticString(this);
                }

                [DebuggerNonUserCode]
                [GeneratedCode("protoc", null)]
                public void WriteTo(CodedOutputStream output)
                {
                    output.WriteRawMessage(this);
                }

                [DebuggerNonUserCode]
                [GeneratedCode("protoc", null)]
                void IBufferMessage.InternalWriteTo(ref WriteContext output)
                {
                    if (Email.Length != 0)
                    {
                        output.WriteRawTag(18);
                        output.WriteString(Email);
                    }
                    if (userId_ != null)
                    {
                        output.WriteRawTag(26);
                        output.WriteMessage(UserId);
                    }
                    if (pcsAndroidUserState_ != null)
                    {
                        output.WriteRawTag(34);
                        output.WriteMessage(PcsAndroidUserState);
                    }
                    if (RunningState != AndroidUserRunningState.RunningStateEnumUnknown)
                    {
                        output.WriteRawTag(40);
                        output.WriteEnum((int)RunningState);
                    }
                    if (DeviceId != 0UL)
                    {
                        output.WriteRawTag(57);
                        output.WriteFixed64(DeviceId);
                    }
                    if (BattlestarConsistencyToken.Length != 0)
                    {
                        output.WriteRawTag(66);
                        output.WriteString(BattlestarConsistencyToken);
                    }
                    if (UserSerialNumber != 0L)
                    {
                        output.WriteRawTag(72);
                        output.WriteInt64(UserSerialNumber);
                    }
                    if (IsSignedIn)
                    {
                        output.WriteRawTag(80);
                        output.WriteBool(IsSignedIn);
                    }
                    if (pendingRequests_ != null)
                    {
                        output.WriteRawTag(90);
                        output.WriteMessage(PendingRequests);
                    }
                    if (androidUserToken_ != null)
                    {
                        output.WriteRawTag(98);
                        output.WriteMessage(AndroidUserToken);
                    }
                    if (_unknownFields != null)
                    {
                        _unknownFields.WriteTo(ref output);
                    }
                }

                [DebuggerNonUserCode]
                [GeneratedCode("protoc", null)]
                public int CalculateSize()
                {
                    int size = 0;
                    if (androidUserToken_ != null)
                    {
                        size += 1 + CodedOutputStream.ComputeMessageSize(AndroidUserToken);
                    }
                    if (Email.Length != 0)
                    {
                        size += 1 + CodedOutputStream.ComputeStringSize(Email);
                    }
                    if (userId_ != null)
                    {
                        size += 1 + CodedOutputStream.ComputeMessageSize(UserId);
                    }
                    if (pcsAndroidUserState_ != null)
                    {
                        size += 1 + CodedOutputStream.ComputeMessageSize(PcsAndroidUserState);
                    }
                    if (RunningState != AndroidUserRunningState.RunningStateEnumUnknown)
                    {
                        size += 1 + CodedOutputStream.ComputeEnumSize((int)RunningState);
                    }
                    if (DeviceId != 0UL)
                    {
                        size += 1 + 8;
                    }
                    if (BattlestarConsistencyToken.Length != 0)
                    {
                        size += 1 + CodedOutputStream.ComputeStringSize(BattlestarConsistencyToken);
                    }
                    if (UserSerialNumber != 0L)
                    {
                        size += 1 + CodedOutputStream.ComputeInt64Size(UserSerialNumber);
                    }
                    if (IsSignedIn)
                    {
                        size += 1 + 1;
                    }
                    if (pendingRequests_ != null)
                    {
                        size += 1 + CodedOutputStream.ComputeMessageSize(PendingRequests);
                    }
                    if (_unknownFields != null)
                    {
                        size += _unknownFields.CalculateSize();
                    }
                    return size;
                }

                [DebuggerNonUserCode]
                [GeneratedCode("protoc", null)]
                public void MergeFrom(AndroidUser other)
                {
                    if (other == null)
                    {
                        return;
                    }
                    if (other.androidUserToken_ != null)
                    {
                        if (androidUserToken_ == null)
                        {
                            AndroidUserToken = new AndroidUserToken();
                        }
                        AndroidUserToken.MergeFrom(other.AndroidUserToken);
                    }
                    if (other.Email.Length != 0)
                    {
                        Email = other.Email;
                    }
                    if (other.userId_ != null)
                    {
                        if (userId_ == null)
                        {
                            UserId = new Google.Hpe.Shared.V1.AndroidUserId();
                        }
                        UserId.MergeFrom(other.UserId);
                    }
                    if (other.pcsAndroidUserState_ != null)
                    {
                        if (pcsAndroidUserState_ == null)
                        {
                            PcsAndroidUserState = new Google.Hpe.Service.V1.AndroidUserState();
                        }
                        PcsAndroidUserState.MergeFrom(other.PcsAndroidUserState);
                    }
                    if (other.RunningState != AndroidUserRunningState.RunningStateEnumUnknown)
                    {
                        RunningState = other.RunningState;
                    }
                    if (other.DeviceId != 0UL)
                    {
                        DeviceId = other.DeviceId;
                    }
                    if (other.BattlestarConsistencyToken.Length != 0)
                    {
                        BattlestarConsistencyToken = other.BattlestarConsistencyToken;
                    }
                    if (other.UserSerialNumber != 0L)
                    {
                        UserSerialNumber = other.UserSerialNumber;
                    }
                    if (other.IsSignedIn)
                    {
                        IsSignedIn = other.IsSignedIn;
                    }
                    if (other.pendingRequests_ != null)
                    {
                        if (pendingRequests_ == null)
                        {
                            PendingRequests = new PendingRequests();
                        }
                        PendingRequests.MergeFrom(other.PendingRequests);
                    }
                    _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
                }

                [DebuggerNonUserCode]
                [GeneratedCode("protoc", null)]
                public void MergeFrom(CodedInputStream input)
                {
                    input.ReadRawMessage(this);
                }

                [DebuggerNonUserCode]
                [GeneratedCode("protoc", null)]
                void IBufferMessage.InternalMergeFrom(ref ParseContext input)
                {
                    uint tag;
                    while ((tag = input.ReadTag()) != 0)
                    {
                        if ((tag & 7) == 4)
                        {
                            return;
                        }
                        switch (tag)
                        {
                            default:
                                _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                                break;
                            case 18:
                                Email = input.ReadString();
                                break;
                            case 26:
                                if (userId_ == null)
                                {
                                    UserId = new Google.Hpe.Shared.V1.AndroidUserId();
                                }
                                input.ReadMessage(UserId);
                                break;
                            case 34:
                                if (pcsAndroidUserState_ == null)
                                {
                                    PcsAndroidUserState = new Google.Hpe.Service.V1.AndroidUserState();
                                }
                                input.ReadMessage(PcsAndroidUserState);
                                break;
                            case 40:
                                RunningState = (AndroidUserRunningState)input.ReadEnum();
                                break;
                            case 57:
                                DeviceId = input.ReadFixed64();
                                break;
                            case 66:
                                BattlestarConsistencyToken = input.ReadString();
                                break;
                            case 72:
                                UserSerialNumber = input.ReadInt64();
                                break;
                            case 80:
                                IsSignedIn = input.ReadBool();
                                break;
                            case 90:
                                if (pendingRequests_ == null)
                                {
                                    PendingRequests = new PendingRequests();
                                }
                                input.ReadMessage(PendingRequests);
                                break;
                            case 98:
                                if (androidUserToken_ == null)
                                {
                                    AndroidUserToken = new AndroidUserToken();
                                }
                                input.ReadMessage(AndroidUserToken);
                                break;
                        }
                    }
                }
            }
        }
    }
}
