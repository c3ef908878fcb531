/*
 * Checks two small pieces without a host: NetworkIpAddress, which parses dotted address text into
 * four numbers and prints it back, and DelegateCommand<T>, whose Execute and CanExecute go through
 * the delegates it was built with.
 */
using System;
using System.Windows.Input;
using Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender;
using Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.Model;
using Xunit;

namespace SystemInfoDomainExtender.Tests
{
    /// <summary>
    /// The address text the IP entry control edits, and the page's DelegateCommand.
    /// </summary>
    public class CommandAndAddressTests
    {
        [Fact]
        public void AddressTextRoundTripsWithoutLeadingZeros()
        {
            NetworkIpAddress address = new NetworkIpAddress("010.000.020.001");

            Assert.Equal(10, address.UserControlip1);
            Assert.Equal(20, address.UserControlip3);
            Assert.Equal("10.0.20.1", address.ToString());
            Assert.Equal("10.0.20.1", new NetworkIpAddress(address.ToString()).ToString());
            Assert.Throws<FormatException>(() => new NetworkIpAddress("10.0.x.1"));
        }

        [Fact]
        public void DelegateCommandRunsAndAsksItsPredicate()
        {
            string executed = null;
            ICommand plain = new DelegateCommand<string>(s => executed = s);
            ICommand guarded = new DelegateCommand<string>(s => executed = s, s => s == "yes");
            // With a null action the command reports that it cannot run and Execute does nothing,
            // so executed still holds "run" afterwards.
            ICommand empty = new DelegateCommand<string>(null);

            plain.Execute("run");
            Assert.Equal("run", executed);
            Assert.True(plain.CanExecute("anything"));
            Assert.True(guarded.CanExecute("yes"));
            Assert.False(guarded.CanExecute("no"));
            Assert.False(empty.CanExecute("anything"));
            empty.Execute("ignored");
            Assert.Equal("run", executed);
        }

        [Fact]
        public void DelegateCommandTellsWhenItsStateChanges()
        {
            DelegateCommand<object> command = new DelegateCommand<object>(o => { });
            int raised = 0;
            command.CanExecuteChanged += (s, e) => raised++;

            command.RaiseCanExecuteChanged();

            Assert.Equal(1, raised);
        }
    }
}
