using System.ComponentModel;

namespace BIM360GlueAddinsCommon.Interface
{
    /// <summary>
    /// Allow to rise PropertyChanged event and advertise changes of public properties of implementator
    /// roperties can participate properly in WPF binding scenario
    /// </summary>
    public interface INotifyPropertyChangedRaise : INotifyPropertyChanged
    {
        /// <summary>
        ///     Rise property changed event for given property.
        /// </summary>
        /// <param name="property_name">Parameter name should be provided as string instead of simple naked string </param>
        void RaisePropertyChanged(string property_name);

    }
}
