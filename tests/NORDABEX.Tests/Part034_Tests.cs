using System;
using NORDABEX.TCPServer;
using Xunit;

namespace NORDABEX.Tests
{
    public class Part034_Tests
    {
        [Fact]
        public void TelnetConnectionsReplaceTheSameKeyIgnoringCaseAndRemoveOnlyTheMatchingSocket()
        {
            var list = new TelnetConnections();
            var first = new TelnetConnection { TelnetConnectionKey = "XX1ABC" };
            var second = new TelnetConnection { TelnetConnectionKey = "xx1abc" };
            var other = new TelnetConnection { TelnetConnectionKey = "XX2DEF" };
            list.Add(first);
            list.Add(second);
            list.Add(other);
            Assert.Equal(new[] { second, other }, list.GetSnapshot());

            list.Remove("xx2def", Guid.NewGuid());
            Assert.Equal(2, list.Count);
            list.Remove("xx2def", other.TelnetConnectionUniqueId);
            Assert.Equal(new[] { second }, list.GetSnapshot());
            list.Remove("XX1ABC");
            Assert.Equal(0, list.Count);
        }
    }
}
