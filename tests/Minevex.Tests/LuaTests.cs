/*
 * Checks that bound C# members answer Lua: static StringExtension methods, the CanvasGroup opacity
 * extension and its alpha property. It also checks that wrong arguments raise a Lua error naming
 * the method, whether caught by pcall or surfacing in C#.
 */
using System.IO;
using LuaInterface;
using Minevex.Extends;
using UnityEngine;
using Xunit;

namespace Minevex.Tests
{
    public class LuaTests : LuaTest
    {
        [Fact]
        public void BoundStaticsAndMembersAnswerLua()
        {
            var group = new GameObject("Panel").AddComponent<CanvasGroup>();
            LuaManager lua = StartLua(@"
                function Run(group)
                    group:SetOpacity(51)
                    return Minevex.StringExtension.Count('a,b,c', 44), Minevex.StringExtension.Left('hello', 2),
                        group:GetOpacity(), group.alpha
                end");

            object[] r = lua.CallFunction("Run", group);

            // SetOpacity(51) sets alpha to 51 / 255, so GetOpacity reads 51 back. Numbers reach C#
            // as doubles.
            Assert.Equal(new object[] { 2.0, "he", 51.0, (double)(51 / 255f) }, r);
            Assert.Equal(51, group.GetOpacity());
        }

        [Fact]
        public void WrongArgumentsRaiseALuaErrorNamingTheMethod()
        {
            LuaManager lua = StartLua(@"
                function Wrong() return pcall(Minevex.StringExtension.Left, 'hello') end
                function Throws() Minevex.StringExtension.Left('hello', 'x') end");

            // pcall turns the error into false plus the message instead of a LuaException.
            object[] r = lua.CallFunction("Wrong");
            Assert.Equal(false, r[0]);
            Assert.Contains("Left", (string)r[1]);
            var e = Assert.Throws<LuaException>(() => lua.CallFunction("Throws"));
            Assert.Contains("Left", e.Message);
        }
    }
}
