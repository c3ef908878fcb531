using System.ComponentModel;

namespace Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.ViewModel
{
    /// <summary>
    /// クラスViewModelBaseを実現する。
    /// </summary>
    public class SystemInfoViewModelBase : INotifyPropertyChanged
    {
        /// <summary>
        /// プロパティ変更イベント
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// プロパティ変更判定
        /// </summary>
        /// <param name="propertyName">プロパティ名名</param>
        /// <retval>true：プロパティ存在</retval>
        /// <retval>false：プロパティ存在しない</retval>
        public bool VerifyPropertyName(string propertyName)
        {
            // Verify that the property name matches a real,  
            // public, instance property on this object. 
            if (TypeDescriptor.GetProperties(this)[propertyName] == null)
            {
                // Debug only; the caller decides what to do.
                Platform.Log.Debug("VerifyPropertyName:End return false");
                return false;
            }
            return true;
        }

        /// <summary>
        /// プロパティ変更
        /// </summary>
        /// <param name="propertyName">プロパティ名名</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Unknown names are dropped silently, so no notification goes out; a misspelled name
            // leaves the bound view stale instead of throwing. A null or empty name skips the
            // lookup and goes out as is, telling the view that every property changed.
            if (!string.IsNullOrEmpty(propertyName) && !VerifyPropertyName(propertyName))
                return;

            // Copy to a local so a handler unsubscribing on another thread between the null check
            // and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (null != handler)
            {
                PropertyChangedEventArgs args = new PropertyChangedEventArgs(propertyName);
                handler(this, args);
            }
        }
    }
}
