/*
 * Checks three text helpers against fixed inputs: the Csv reader walked record by record, the
 * StringExtension helpers, and LuaTableToDictionary parsing a Lua table literal. Each test builds
 * its own input and asserts exact results, so no state or call order links them.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace Minevex.Tests
{
    public class DataTests
    {
        [Fact]
        public void CsvReadsQuotedFieldsRecordByRecord()
        {
            // Record 2 has a comma inside quotes and doubled quotes that read as one quote. Record
            // 3 has a newline inside quotes, so one record spans two text lines.
            string text = "id,name,desc\n"
                + "1,plain,\n"
                + "2,\"a, b\",\"say \"\"hi\"\"\"\n"
                + "3,multi,\"line one\nline two\"\n";
            var csv = new Csv(new StringReader(text));

            Assert.Equal(new[] { "id", "name", "desc" }, csv.GetFieldHeaders());
            Assert.True(csv.ReadNextRecord());
            Assert.Equal("plain", csv[1]);
            // An empty last field reads as null, not as an empty string.
            Assert.Null(csv[2]);
            Assert.True(csv.ReadNextRecord());
            Assert.Equal("a, b", csv[1]);
            Assert.Equal("say \"hi\"", csv[2]);
            Assert.True(csv.ReadNextRecord());
            Assert.Equal("3", csv[0]);
            Assert.Equal("line one\nline two", csv[2]);
            Assert.False(csv.ReadNextRecord());
            // Reading past the end keeps returning false rather than throwing.
            Assert.False(csv.ReadNextRecord());
        }

        [Fact]
        public void StringExtensionHelpers()
        {
            Assert.Equal(2, "a,b,c".Count(','));
            // A null string counts zero separators instead of throwing.
            Assert.Equal(0, ((string)null).Count(','));
            Assert.Equal("ab", "abc".Left(2));
            Assert.True(StringExtension.CheckValidString("bad name"));
            Assert.False(StringExtension.CheckValidString("GoodName"));
            Assert.True(StringExtension.IsEmojiCharacter("ok\U0001F600"));
            Assert.False(StringExtension.IsEmojiCharacter("plain text"));
            Assert.Equal("okhi", StringExtension.FilterEmojiCharacter("ok\U0001F600hi\u2600"));
        }

        [Fact]
        public void LuaTableToDictionaryKeepsNestedTablesAsText()
        {
            Dictionary<string, string> d = new LuaTableToDictionary().Parse("{a=1,b={c=2,d={3}},e=x}");

            Assert.Equal(3, d.Count);
            Assert.Equal("1", d["a"]);
            // Only top-level keys become entries, so the nested table under b is kept as its
            // source text.
            Assert.Equal("{c=2,d={3}}", d["b"]);
            Assert.Equal("x", d["e"]);
            Assert.ThrowsAny<System.Exception>(() => new LuaTableToDictionary().Parse("a=1}"));
        }
    }
}
