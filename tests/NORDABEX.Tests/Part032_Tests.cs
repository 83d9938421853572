using System;
using System.Collections.Generic;
using System.Linq;
using NORDABEX.BE.Configuration;
using NORDABEX.Common;
using NORDABEX.Storage;
using Xunit;

namespace NORDABEX.Tests
{
    /// <summary>ProgramStorage is the program's shared static state, so these run one at a time.</summary>
    [Collection("NORDABEX.Storage.ProgramStorage")]
    public class Part032_Tests
    {
        [Fact]
        public void AddedProcessRunsUntilRemovedAndTheMonitorHearsBoth()
        {
            string code = "Part032-" + Guid.NewGuid().ToString("N");
            int monitorCalls = 0;
            ProgramStorage.RunningProcessHandler monitor = () => monitorCalls++;
            ProgramStorage.RunningProcessEvent += monitor;
            try
            {
                ProgramStorage.AddProcess(code, RunningProcessType.Database, true);
                Assert.True(ProgramStorage.IsProcessRunning(code));
                Assert.True(ProgramStorage.BlockingProcessRunning(out List<string> blocking) > 0);
                Assert.Contains(code, blocking);

                ProgramStorage.RemoveProcess(code);
                Assert.False(ProgramStorage.IsProcessRunning(code));
                Assert.DoesNotContain(code, ProgramStorage.RunningProcessList.Select(p => p.ProcessCode));
                Assert.Equal(2, monitorCalls);
            }
            finally
            {
                ProgramStorage.RunningProcessEvent -= monitor;
            }
        }

        [Fact]
        public void RemovingByIdLeavesTheOtherRunOfTheSameProcess()
        {
            string code = "Part032-" + Guid.NewGuid().ToString("N");
            Guid first = ProgramStorage.AddProcess(code);
            ProgramStorage.AddProcess(code);

            Assert.True(ProgramStorage.RemoveProcess(code, first.ToString()));
            Assert.True(ProgramStorage.IsProcessRunning(code));

            Assert.True(ProgramStorage.RemoveProcess(code));
            Assert.False(ProgramStorage.IsProcessRunning(code));
            Assert.False(ProgramStorage.RemoveProcess(code));
        }

        [Fact]
        public void SetContestModeSwitchesTheModeAndTellsTheListeners()
        {
            bool before = ProgramStorage.ContestMode;
            var heard = new List<bool>();
            ProgramStorage.ContestConfigChangedHandler listener = heard.Add;
            ProgramStorage.ContestConfigChangedEvent += listener;
            try
            {
                ProgramStorage.SetContestMode(!before);
                Assert.Equal(!before, ProgramStorage.ContestMode);
                ProgramStorage.SetContestMode(before);
                Assert.Equal(before, ProgramStorage.ContestMode);
                Assert.Equal(new[] { !before, before }, heard);
            }
            finally
            {
                ProgramStorage.ContestConfigChangedEvent -= listener;
                ProgramStorage.SetContestMode(before);
            }
        }

        [Fact]
        public void MarkContactAdvancesTheSerialExchangeButNotAFixedOne()
        {
            var saved = ProgramStorage.RunningConfig;
            var heard = new List<int>();
            ProgramStorage.ContestExchangeCodeHandler listener = heard.Add;
            ProgramStorage.ContestExchangeCodeEvent += listener;
            try
            {
                ProgramStorage.RunningConfig = new UserConfiguration();
                ProgramStorage.RunningConfig.Contest.ContestValue = 41;
                ProgramStorage.MarkContact();
                Assert.Equal(42, ProgramStorage.RunningConfig.Contest.ContestValue);
                Assert.Equal(new[] { 42 }, heard);

                ProgramStorage.RunningConfig.Contest.ContestFixedExchange = true;
                ProgramStorage.MarkContact();
                Assert.Equal(42, ProgramStorage.RunningConfig.Contest.ContestValue);
                Assert.Single(heard);
            }
            finally
            {
                ProgramStorage.ContestExchangeCodeEvent -= listener;
                ProgramStorage.RunningConfig = saved;
            }
        }

        [Fact]
        public void SendNotificationQueuesTheMessageForItsSubscriber()
        {
            string text = "Part032 " + Guid.NewGuid().ToString("N");
            string received = null;
            bool? warning = null;
            ProgramStorage.RaiseNotificationMessageHandler listener = w =>
            {
                warning = w;
                received = ProgramStorage.NotificationQueue.Last().Text;
            };
            ProgramStorage.NotificationMessageEvent += listener;
            try
            {
                ProgramStorage.SendNotification(text, MessageSeverityEnum.Error);

                Assert.Equal(text, received);
                Assert.False(warning);
                Assert.Equal(MessageSeverityEnum.Error, ProgramStorage.NotificationQueue.Last().MessageSeverity);
                Assert.Equal(MessageSeverityEnum.Error, ProgramStorage.MessageSeverity);
            }
            finally
            {
                ProgramStorage.NotificationMessageEvent -= listener;
                ProgramStorage.CleanNotification();
            }
            Assert.Empty(ProgramStorage.NotificationQueue);
        }

        [Fact]
        public void AWarningAlsoGoesToTheWarningQueue()
        {
            bool warned = false;
            ProgramStorage.RaiseNotificationMessageHandler listener = w => warned = w;
            ProgramStorage.WarningMessageEvent += listener;
            try
            {
                ProgramStorage.SendNotification("Part032 warning", MessageSeverityEnum.Warning, true);
                Assert.True(warned);
                Assert.Equal("Part032 warning", ProgramStorage.WarningQueue.Last().Text);
                Assert.True(ProgramStorage.WarningQueue.Last().IsWarning);
            }
            finally
            {
                ProgramStorage.WarningMessageEvent -= listener;
                ProgramStorage.CleanNotification();
            }
            Assert.Empty(ProgramStorage.WarningQueue);
        }
    }
}
