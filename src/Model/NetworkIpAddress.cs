/*
 * Holds an IPv4-style address as four integer parts that UI bindings can watch. The constructor
 * splits a dotted string and assigns each part through its property setter, so every part raises
 * PropertyChanged once. ToString joins the current parts back into dotted form.
 */
using System;
using System.ComponentModel;

namespace Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.Model
{
    /// <summary>
    /// @~English User's IP address data
    /// @~Japanese ユーザがセットしたIP設定
    /// </summary>
    public class NetworkIpAddress : INotifyPropertyChanged
    {
        private Int32 _usercontrollip1;
        private Int32 _usercontrollip2;
        private Int32 _usercontrollip3;
        private Int32 _usercontrollip4;

        /// <summary>
        /// Starting with an empty handler lets the setters raise the event with no null check when
        /// nothing has subscribed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = (c, e) => { };

        /// <summary>
        /// @~English IP address 1
        /// @~Japanese IP アドレス１
        /// </summary>
        public Int32 UserControlip1
        {
            get
            {
                return _usercontrollip1;
            }
            set
            {
                this._usercontrollip1 = value;
                // The event name matches the property name, so a binding refreshes only that part.
                PropertyChanged(this, new PropertyChangedEventArgs("UserControlip1"));
            }
        }

        /// <summary>
        /// @~English IP address 2
        /// @~Japanese IP アドレス２
        /// </summary>
        public Int32 UserControlip2
        {
            get
            {
                return _usercontrollip2;
            }
            set
            {
                this._usercontrollip2 = value;
                PropertyChanged(this, new PropertyChangedEventArgs("UserControlip2"));
            }
        }

        /// <summary>
        /// @~English IP address 3
        /// @~Japanese IP アドレス３
        /// </summary>
        public Int32 UserControlip3
        {
            get
            {
                return _usercontrollip3;
            }
            set
            {
                this._usercontrollip3 = value;
                PropertyChanged(this, new PropertyChangedEventArgs("UserControlip3"));
            }
        }

        /// <summary>
        /// @~English IP address 4
        /// @~Japanese IP アドレス４
        /// </summary>
        public Int32 UserControlip4
        {
            get
            {
                return _usercontrollip4;
            }
            set
            {
                this._usercontrollip4 = value;
                PropertyChanged(this, new PropertyChangedEventArgs("UserControlip4"));
            }
        }

        /// <summary>
        /// @~English Constructor
        /// @~Japanese コンストラクタ
        /// </summary>
        public NetworkIpAddress(string addreess)
        {
            if (addreess != null)
            {
                string[] field = addreess.Split('.');
                this.UserControlip1 = Convert.ToInt32(field[0]);
                this.UserControlip2 = Convert.ToInt32(field[1]);
                this.UserControlip3 = Convert.ToInt32(field[2]);
                this.UserControlip4 = Convert.ToInt32(field[3]);
            }
        }

        public override string ToString()
        {
            return this.UserControlip1 + "." + this.UserControlip2 + "." + this.UserControlip3 + "." + this.UserControlip4;
        }
    }
}
