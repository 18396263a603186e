using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using UnityEngine;
using Xunit;

namespace Minevex.Tests
{
    public class ChannelTests : LuaTest
    {
        /// <summary>Runs frames until Lua has recorded something; what it recorded.</summary>
        string AwaitLog()
        {
            string log = "";
            Assert.True(EngineLoop.StepUntil(() => (log = Log()).Length > 0));
            return log;
        }

        static (bool, string) Init()
        {
            (bool, string)? result = null;
            // A nullable tuple tells "no answer yet" apart from an answer of (false, "").
            Channel.Instance.Init((ok, msg) => result = (ok, msg));
            Assert.True(EngineLoop.StepUntil(() => result != null));
            return result.Value;
        }

        [Fact]
        public void InitReportsSuccessOrTheFailureText()
        {
            Assert.Equal((true, ""), Init());
            Firebase.FirebaseApp.testStatus = Firebase.DependencyStatus.UnavailableOther;
            Assert.Equal((false, "初始化失败"), Init());
        }

        [Fact]
        public void LoginAcceptsOnlyARegisteredAccountAndAnswersEveryTry()
        {
            StartLua(Recorder + @"
                function Login(account, password) return Minevex.Channel.Instance:Login(Record('login'), 0, account, password) end");
            Firebase.Auth.FirebaseAuth.RegisterTestAccount("ann@example.com", "secret");

            Init();
            // Login returns true at once, even for an unknown account. The outcome arrives later
            // through the recorded callback, once for each try.
            Assert.Equal(true, LuaManager.Instance.CallFunction("Login", "eve@example.com", "guess")[0]);
            Assert.Equal("login:false:null:firebase", AwaitLog());
            LuaManager.Instance.CallFunction("Login", "ann@example.com", "wrong");
            Assert.Equal("login:false:null:firebase", AwaitLog());
            LuaManager.Instance.CallFunction("Login", "ann@example.com", "secret");
            Assert.StartsWith("login:true:{\"token\":", AwaitLog());
        }

        [Fact]
        public void PayThroughTheBillingBridgeComesBackUnpaid()
        {
            StartLua(Recorder + @"
                function Pay() Minevex.Channel.Instance:Pay('bill-1', 'gem_60', 0, 0, Record('pay')) end");
            Init();

            LuaManager.Instance.CallFunction("Pay");

            Assert.Equal("pay:{\"result\":false}", AwaitLog());
        }

        [Fact]
        public void LogoutAndSwitchUserReachTheirRegisteredFunctions()
        {
            StartLua(Recorder + @"
                function Register()
                    Minevex.Channel.Instance:RegisterLogout(Record('logout'))
                    Minevex.Channel.Instance:RegisterSwitchUser(Record('switch'))
                end");
            Init();
            LuaManager.Instance.CallFunction("Register");

            Channel.Instance.Logout();
            Assert.Equal("logout", AwaitLog());
            Channel.Instance.OnResultCallback("{\"state_code\":600,\"data\":{\"token\":\"t2\"}}");
            // The log is read without stepping a frame, so the switch record is written during
            // these calls. It carries the token t2 from the state_code 600 answer.
            Channel.Instance.OnResultCallback("{\"state_code\":601,\"data\":{}}");
            Assert.Equal("switch:{\"token\":\"t2\"}:firebase", Log());
        }

        [Fact]
        public void QuitBeforeInitOnlyActsWhenForced()
        {
            // Before Init, Quit(false) does nothing, while Quit(true) still asks the engine to
            // quit.
            Channel.Instance.Quit(false);
            Assert.False(EngineLoop.quitRequested);
            Channel.Instance.Quit(true);
            Assert.True(EngineLoop.quitRequested);
        }

        [Fact]
        public void ANotificationRepeatingEveryThirtyDaysReachesThePluginWithThatPeriod()
        {
            // 30 * 24 * 3600 is 2,592,000 seconds, which is thirty days. The 60 before it comes
            // out as a one-minute delay, so both values are in seconds.
            JMLocalNotification.NotificationRepeatMessage(7, 60, 30 * 24 * 3600, "title", "message");

            LocalNotification.Notification scheduled = Assert.Single(LocalNotification.Scheduled);
            Assert.Equal(7, scheduled.Id);
            Assert.Equal(TimeSpan.FromMinutes(1), scheduled.Delay);
            Assert.Equal(TimeSpan.FromDays(30), scheduled.Repeat);
        }

        [Fact]
        public void ParseInfoNamesEachRedeemCode()
        {
            // -5 says the code was already used, -8 asks for the code to be used during the event,
            // and 3 says the code does not exist.
            Assert.Equal("兑换码已使用！", Channel.Instance.ParseInfo("-5"));
            Assert.Equal("请在活动期间使用兑换码！", Channel.Instance.ParseInfo("-8"));
            Assert.Equal("兑换码不存在！", Channel.Instance.ParseInfo("3"));
            // A code that is not a number throws FormatException instead of giving a text.
            Assert.Throws<FormatException>(() => Channel.Instance.ParseInfo("abc"));
        }

        [Fact]
        public void LuaHelperEncodingsAnswerLuaAndAWrongTypeNamesTheMethod()
        {
            StartLua(@"
                function Hash() return Minevex.LuaHelper.CalcMD5Hash({1, 2, {3, 'a'}}, 'salt'), Minevex.LuaHelper.ToBase64String('hi') end
                function Wrong() return pcall(Minevex.LuaHelper.CalcMD5Hash, {1}, true) end");
            var gzipped = new MemoryStream();
            // leaveOpen keeps the MemoryStream usable after the GZipStream is disposed. Disposing
            // the GZipStream writes the gzip ending before ToArray reads the bytes.
            using (var gzip = new GZipStream(gzipped, CompressionLevel.Optimal, true))
            {
                gzip.Write(Encoding.UTF8.GetBytes("{\"gift\":\"café\"}"));
            }
            string secret = LuaHelper.EncryptToBase64String(gzipped.ToArray(), "k3y");

            // Decrypting gives back the unzipped JSON, so DecryptBase64String also inflates the
            // data, and the é shows that it is read as UTF-8.
            Assert.Equal("{\"gift\":\"café\"}", LuaHelper.DecryptBase64String(secret, "k3y"));
            Assert.NotEqual(secret, LuaHelper.EncryptToBase64String("{\"gift\":\"café\"}", "k3y"));
            // CalcMD5Hash flattens the nested table to 123a, appends the salt and hashes 123asalt.
            // "hi" in Base64 is aGk=.
            Assert.Equal(new object[] { Md5("123asalt"), "aGk=" }, LuaManager.Instance.CallFunction("Hash"));
            object[] wrong = LuaManager.Instance.CallFunction("Wrong");
            // pcall catches the error from a boolean salt, and the error message names the method.
            Assert.Equal(false, wrong[0]);
            Assert.Contains("Minevex.LuaHelper.CalcMD5Hash", (string)wrong[1]);
        }

        static string Md5(string s)
        {
            // Convert.ToHexString gives upper case, so the result is lowered to match the hash
            // that Lua returns.
            return Convert.ToHexString(System.Security.Cryptography.MD5.HashData(Encoding.UTF8.GetBytes(s))).ToLowerInvariant();
        }
    }
}
