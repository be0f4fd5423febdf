/*
 * Checks DRAVIZA's small helpers against the login parameters that FormTest sets: the token key,
 * Left, HttpGet against a local server that records each request, and ProcessController finding
 * and ending a running program. The base constructor resets Data.PassWord for every test, so the
 * change made here does not carry into other tests.
 */
using System.Collections.Generic;
using System.Diagnostics;
using Xunit;

namespace DRAVIZA.Tests
{
    public class DataTests : FormTest
    {
        [Fact]
        public void TokenKey_IsTheMd5OfUserPasswordAndKey()
        {
            // The expected hashes hold for the user and password FormTest sets and, in the second
            // check, for the password set just above it.
            Assert.Equal("f6fdffe48c908deb0f4c3bd36c032e72", Data.TokenKey(""));
            Data.PassWord = "secret";
            Assert.Equal("cb8600695cef14a04c8fd00c86493849", Data.TokenKey("k"));
        }

        [Fact]
        public void Left_CutsToTheLength_OrKeepsAShorterText()
        {
            // Left keeps the first n characters. A shorter text comes back whole rather than
            // failing on a length past its end.
            Assert.Equal("http", Data.Left("https://127.0.0.1", 4));
            Assert.Equal("ht", Data.Left("ht", 4));
        }

        [Fact]
        public void HttpGet_ReturnsTheAnswer_OrEmptyWhenTheServerCantBeReached()
        {
            List<string> requests = new List<string>();
            int port = Serve("ExeVerM=25", requests);
            Assert.Equal("ExeVerM=25", Data.HttpGet("http://127.0.0.1:" + port + "/update.txt", "a=1"));
            // The second argument is appended after '?' as the query, exactly as given.
            Assert.Equal(new[] { "/update.txt?a=1" }, requests);
            Assert.Equal("", Data.HttpGet("http://127.0.0.1:9/update.txt", "a=1"));
        }

        [Fact]
        public void ProcessController_FindsAProgramsProcessesWithoutCase_AndEndsThem()
        {
            string program = FakeBrowser();
            Process process = Process.Start(program);
            // The path is upper-cased to show that the lookup ignores case. The result is the list
            // of matching process ids.
            Assert.Equal(new[] { process.Id }, ProcessController.GetProcessIdsByPath(program.ToUpper()));
            // CheckAndKillProcess returns an empty string once it has ended the process, and after
            // that no matching id is left.
            Assert.Equal("", ProcessController.CheckAndKillProcess(program));
            Assert.True(process.HasExited);
            Assert.Empty(ProcessController.GetProcessIdsByPath(program));
        }
    }
}
