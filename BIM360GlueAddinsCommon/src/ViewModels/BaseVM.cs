using System;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Diagnostics;
using BIM360GlueAddinsCommon.Interface;
using BIM360GlueAddinsCommon.Utilities;

namespace BIM360GlueAddinsCommon.ViewModels
{
    /// <summary>
    /// Base for all view models. It raises PropertyChanged either by name or by a property lambda.
    /// </summary>
    public abstract class BaseVM : Disposing, INotifyPropertyChanged
    {
        #region Debugging Aides

        /// <summary>
        /// This method does not exist in a Release build.
        /// </summary>
        [Conditional("DEBUG")]
        internal void VerifyPropertyName(string property_name)
        {
        }

        /// <summary>
        /// Warns the developer if this object does not have
        /// a public property with the specified name. This 
        /// method does not exist in a Release build.
        /// </summary>
        [Conditional("DEBUG")]
        internal static void VerifyPropertyName(INotifyPropertyChanged inpc, string property_name)
        {
            // Verify that the property name matches a real,  
            // public, instance property on this object.
            if (TypeDescriptor.GetProperties(inpc)[property_name] == null)
            {
                // Compiled only in DEBUG builds, so a wrong name throws only there.
                throw new ArgumentException("Invalid property name passed to changed event: " + property_name, property_name);
            }
        }

        #endregion // Debugging Aides

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Raised when a public property of this object is set.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(String property_name)
        {
            // The handler is copied to a local so an unsubscribe between the null check and the
            // call cannot leave it null.
            var handler = PropertyChanged;
            if (handler != null)
            {
                var e = new PropertyChangedEventArgs(property_name);
                handler(this, e);
            }
        }

        /// <summary>
        /// The lambda form keeps names refactor-safe. For example, () =&gt; Title raises "Title".
        /// </summary>
        protected void OnPropertyChanged(Expression<Func<object>> property)
        {
            OnPropertyChanged(PropertyUtils.GetName(property));
        }

        /// <summary>
        /// For objects that raise their own event through INotifyPropertyChangedRaise.
        /// </summary>
        internal static void OnPropertyChanged(INotifyPropertyChangedRaise inprc, Expression<Func<object>> property)
        {
            string propertyName = PropertyUtils.GetName(property);
            inprc.RaisePropertyChanged(propertyName);
        }


        #endregion // INotifyPropertyChanged Members
        protected override void DisposeManagedChecks()
        {
            base.DisposeManagedChecks();
        }
    }
}
