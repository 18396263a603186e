/*
 * Checks TinyJSON's Parser and Printer and the Minevex.Json bridge to Lua. It covers parsing
 * escapes, numbers, booleans, null and nesting; printing back compact, pretty or escaped;
 * converting to a Lua table and exporting again; and malformed input yielding null.
 */
using System.IO;
using LuaInterface;
using TinyJSON;
using Xunit;

namespace Minevex.Tests
{
    public class JsonTests : LuaTest
    {
        const string Doc = "{\"name\":\"caf\\u00e9 \\\"x\\\"\\n\",\"n\":42,\"f\":-1.5e2,\"ok\":true,\"none\":null,\"list\":[1,{\"deep\":[false]}]}";

        [Fact]
        public void ParserBuildsNodesThatPrintBack()
        {
            Node n = new Parser().Load(Doc);

            Assert.Equal("café \"x\"\n", (string)n["name"]);
            Assert.Equal(42, (int)n["n"]);
            Assert.Equal(-150.0, (double)n["f"]);
            Assert.True((bool)n["ok"]);
            // A JSON null and an absent key both answer IsAny with false.
            Assert.False(n["none"].IsAny());
            Assert.False(n["missing"].IsAny());
            Assert.Equal(2, n["list"].Count);
            Assert.False((bool)n["list"][1]["deep"][0]);
            Assert.True(n["name"].IsString());

            string compact = new Printer().String(n);
            // Printing, parsing and printing again gives identical text. Pretty output also parses
            // back to the same compact form.
            Assert.Equal(compact, new Printer().String(new Parser().Load(compact)));
            Assert.DoesNotContain("\n", compact);
            string pretty = new Printer(new Printer.Options { pretty = true }).String(n);
            Assert.Contains("\n    \"n\": 42", pretty);
            Assert.Equal(compact, new Printer().String(new Parser().Load(pretty)));
            Assert.Contains("caf\\u00E9", new Printer(new Printer.Options { escape = true }).String(n));
        }

        [Fact]
        public void JsonImportsToALuaTableAndExportsItBack()
        {
            LuaManager lua = StartLua(@"
                function Check(t)
                    return t.name, t.n, t.ok, t.none, #t.list, t.list[2].deep[1]
                end
                function RoundTrip(doc) return Minevex.Json.Export(Minevex.Json.Import(doc)) end
                function Stamped() return Minevex.Json.Export({at = 1700000000000, [true] = 'x', [5] = 'y', k = 'v'}) end");

            LuaTable table = Json.Import(Doc);

            object[] r = lua.CallFunction("Check", table);
            // Lua numbers arrive as doubles and the JSON null as nil. #t.list is 2, with elements
            // reached from index 1 as t.list[2] shows.
            Assert.Equal(new object[] { "café \"x\"\n", 42.0, true, null, 2.0, false }, r);
            foreach (string back in new[] { Json.Export(table), (string)lua.CallFunction("RoundTrip", Doc)[0] })
            {
                Node n = new Parser().Load(back);
                Assert.Equal(42, (int)n["n"]);
                Assert.Equal("café \"x\"\n", (string)n["name"]);
                Assert.False((bool)n["list"][1]["deep"][0]);
            }
            // A millisecond time stays whole, and keys that are no strings are left out.
            Node stamped = new Parser().Load((string)lua.CallFunction("Stamped")[0]);
            Assert.Equal(1700000000000d, (double)stamped["at"]);
            Assert.Equal("v", (string)stamped["k"]);
            // Of the four keys only at and k survive. 1700000000000 is printed as a whole number
            // that reads back exactly.
            Assert.Equal(2, stamped.Count);
        }

        [Fact]
        public void MalformedJsonIsReportedNotThrown()
        {
            foreach (string bad in new[] { "{\"a\":", "[1,2,]", "{a:1}", "\"\\q\"", "[1] 2", "" })
            {
                // Each bad input gives null rather than an exception.
                Assert.Null(new Parser().Load(bad));
            }
            StartLua("");
            Assert.Null(Json.Import("{\"a\":[1,"));
            // A failed Import must leave nothing on the Lua stack.
            Assert.Equal(0, LuaManager.Instance.LuaState.LuaGetTop());
        }
    }
}
