using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Google.Hpe.Service.V1;
using Google.Hpe.Shared.V1;
using Google.Protobuf.Reflection;

namespace Google.Play.Games.Service.AndroidUsers.API
{
    // The descriptor of android_users_stripped.proto, the file that declares AndroidUsersState.
    public static class AndroidUsersStrippedReflection
    {
        private static readonly FileDescriptor descriptor;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static FileDescriptor Descriptor
        {
            get { return descriptor; }
        }

        static AndroidUsersStrippedReflection()
        {
            byte[] descriptorData = Convert.FromBase64String(
                string.Concat(
                    "Cl5nb29nbGUvYW5kcm9pZC9hcHBzL3BsYXkvZ2FtZXMvc2VydmljZS9sYXVu",
                    "Y2hlci9hbmRyb2lkX3VzZXJzX2FwaS9hbmRyb2lkX3VzZXJzX3N0cmlwcGVk",
                    "LnByb3RvEkFnb29nbGUuYW5kcm9pZC5hcHBzLnBsYXkuZ2FtZXMuc2Vydmlj",
                    "ZS5sYXVuY2hlci5hbmRyb2lkX3VzZXJzX2FwaRpaZ29vZ2xlL2FuZHJvaWQv",
                    "YXBwcy9wbGF5L2dhbWVzL3NlcnZpY2UvbGF1bmNoZXIvYW5kcm9pZF91c2Vy",
                    "c19hcGkvYW5kcm9pZF91c2VyX3Rva2VuLnByb3RvGlhnb29nbGUvYW5kcm9p",
                    "ZC9hcHBzL3BsYXkvZ2FtZXMvc2VydmljZS9sYXVuY2hlci9hbmRyb2lkX3Vz",
                    "ZXJzX2FwaS9wZW5kaW5nX3JlcXVlc3RzLnByb3RvGi5nb29nbGUvaHBlL3Nl",
                    "cnZpY2UvdjEvYW5kcm9pZF91c2VyX3N0YXRlLnByb3RvGipnb29nbGUvaHBl",
                    "L3NoYXJlZC92MS9hbmRyb2lkX3VzZXJfaWQucHJvdG8ikwkKEUFuZHJvaWRV",
                    "c2Vyc1N0YXRlEpEBChh3ZWFrX3R5cGVkX2FuZHJvaWRfdXNlcnMYASADKAsy",
                    "by5nb29nbGUuYW5kcm9pZC5hcHBzLnBsYXkuZ2FtZXMuc2VydmljZS5sYXVu",
                    "Y2hlci5hbmRyb2lkX3VzZXJzX2FwaS5BbmRyb2lkVXNlcnNTdGF0ZS5XZWFr",
                    "VHlwZWRBbmRyb2lkVXNlcnNFbnRyeRqeAQoaV2Vha1R5cGVkQW5kcm9pZFVz",
                    "ZXJzRW50cnkSCwoDa2V5GAEgASgJEm8KBXZhbHVlGAIgASgLMmAuZ29vZ2xl",
                    "LmFuZHJvaWQuYXBwcy5wbGF5LmdhbWVzLnNlcnZpY2UubGF1bmNoZXIuYW5k",
                    "cm9pZF91c2Vyc19hcGkuQW5kcm9pZFVzZXJzU3RhdGUuQW5kcm9pZFVzZXI6",
                    "AjgBGusECgtBbmRyb2lkVXNlchJvChJhbmRyb2lkX3VzZXJfdG9rZW4YDCAB",
                    "KAsyUy5nb29nbGUuYW5kcm9pZC5hcHBzLnBsYXkuZ2FtZXMuc2VydmljZS5s",
                    "YXVuY2hlci5hbmRyb2lkX3VzZXJzX2FwaS5BbmRyb2lkVXNlclRva2VuEg0K",
                    "BWVtYWlsGAIgASgJEjQKB3VzZXJfaWQYAyABKAsyIy5nb29nbGUuaHBlLnNo",
                    "YXJlZC52MS5BbmRyb2lkVXNlcklkEkcKFnBjc19hbmRyb2lkX3VzZXJfc3Rh",
                    "dGUYBCABKAsyJy5nb29nbGUuaHBlLnNlcnZpY2UudjEuQW5kcm9pZFVzZXJT",
                    "dGF0ZRKDAQoNcnVubmluZ19zdGF0ZRgFIAEoDjJsLmdvb2dsZS5hbmRyb2lk",
                    "LmFwcHMucGxheS5nYW1lcy5zZXJ2aWNlLmxhdW5jaGVyLmFuZHJvaWRfdXNl",
                    "cnNfYXBpLkFuZHJvaWRVc2Vyc1N0YXRlLkFuZHJvaWRVc2VyUnVubmluZ1N0",
                    "YXRlEhEKCWRldmljZV9pZBgHIAEoBhIkChxiYXR0bGVzdGFyX2NvbnNpc3Rl",
                    "bmN5X3Rva2VuGAggASgJEhoKEnVzZXJfc2VyaWFsX251bWJlchgJIAEoAxIU",
                    "Cgxpc19zaWduZWRfaW4YCiABKAgSbAoQcGVuZGluZ19yZXF1ZXN0cxgLIAEo",
                    "CzJSLmdvb2dsZS5hbmRyb2lkLmFwcHMucGxheS5nYW1lcy5zZXJ2aWNlLmxh",
                    "dW5jaGVyLmFuZHJvaWRfdXNlcnNfYXBpLlBlbmRpbmdSZXF1ZXN0cyJ4ChlB",
                    "bmRyb2lkVXNlckxpZmVjeWNsZVN0YXRlEiAKHExJRkVDWUNMRV9TVEFURV9F",
                    "TlVNX1VOS05PV04QABILCgdQRU5ESU5HEAESCQoFQURERUQQAhIOCgpDSEVD",
                    "S0VEX0lOEAMSEQoNQUNDT1VOVF9BRERFRBAEImEKF0FuZHJvaWRVc2VyUnVu",
                    "bmluZ1N0YXRlEh4KGlJVTk5JTkdfU1RBVEVfRU5VTV9VTktOT1dOEAASCwoH",
                    "U1RPUFBFRBABEgwKCFNUQVJUSU5HEAISCwoHU1RBUlRFRBADQi2qAipHb29n",
                    "bGUuUGxheS5HYW1lcy5TZXJ2aWNlLkFuZHJvaWRVc2Vycy5BUEliBnByb3Rv",
                    "Mw=="));
            descriptor = FileDescriptor.FromGeneratedCode(
                descriptorData,
                new FileDescriptor[]
                {
                    AndroidUserTokenReflection.Descriptor,
                    PendingRequestsReflection.Descriptor,
                    AndroidUserStateReflection.Descriptor,
                    AndroidUserIdReflection.Descriptor,
                },
                new GeneratedClrTypeInfo(null, null, new[]
                {
                    new GeneratedClrTypeInfo(
                        typeof(AndroidUsersState),
                        AndroidUsersState.Parser,
                        new[] { "WeakTypedAndroidUsers" },
                        null,
                        new[] { typeof(AndroidUsersState.Types.AndroidUserLifecycleState), typeof(AndroidUsersState.Types.AndroidUserRunningState) },
                        null,
                        new[]
                        {
                            null,
                            new GeneratedClrTypeInfo(
                                typeof(AndroidUsersState.Types.AndroidUser),
                                AndroidUsersState.Types.AndroidUser.Parser,
                                new[] { "AndroidUserToken", "Email", "UserId", "PcsAndroidUserState", "RunningState", "DeviceId", "BattlestarConsistencyToken", "UserSerialNumber", "IsSignedIn", "PendingRequests" },
                                null,
                                null,
                                null,
                                null),
                        }),
                }));
        }
    }
}
