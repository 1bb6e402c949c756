/*
 * Declares, on a partial SOAP client class derived from SoapHttpClientProtocol, a public event for
 * each host application, release and bitness, to which callers subscribe for adapter or plugin
 * version results. Each event has its own delegate type, so every pairing is subscribed to
 * separately. Because the class is partial, these members join the rest of Service at compile
 * time.
 */
namespace BIM360GlueAddinsCommon.Glue1 {
    using System.Web.Services;
    using System.Web.Services.Protocols;


    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// This is the only plugin-version event here, and unlike every other event in the class it
        /// has no x32 or x64 split.
        /// </summary>
        public event GetNavis2010PluginVersionCompletedEventHandler GetNavis2010PluginVersionCompleted;

        /// <summary>
        /// The x32 and x64 events are separate members, so a handler attached to one bitness
        /// receives nothing raised on the other.
        /// </summary>
        public event GetAutoCAD2009x32AdapterVersionCompletedEventHandler GetAutoCAD2009x32AdapterVersionCompleted;
        
        public event GetAutoCAD2009x64AdapterVersionCompletedEventHandler GetAutoCAD2009x64AdapterVersionCompleted;
        
        public event GetAutoCAD2010x32AdapterVersionCompletedEventHandler GetAutoCAD2010x32AdapterVersionCompleted;
        
        public event GetAutoCAD2010x64AdapterVersionCompletedEventHandler GetAutoCAD2010x64AdapterVersionCompleted;
        
        /// <summary>
        /// As field-like events, these start with no subscribers until a handler is added with +=.
        /// </summary>
        public event GetRevit2011x32AdapterVersionCompletedEventHandler GetRevit2011x32AdapterVersionCompleted;
        
        public event GetRevit2011x64AdapterVersionCompletedEventHandler GetRevit2011x64AdapterVersionCompleted;
        
        public event GetAutoCAD2011x32AdapterVersionCompletedEventHandler GetAutoCAD2011x32AdapterVersionCompleted;
        
        public event GetAutoCAD2011x64AdapterVersionCompletedEventHandler GetAutoCAD2011x64AdapterVersionCompleted;
        
        /// <summary>
        /// These IxbetorGlue events are distinct from the plain Revit 2011 events above, and
        /// subscribing to one pair does not cover the other.
        /// </summary>
        public event GetIxbetorGlueRevit2011x32AdapterVersionCompletedEventHandler GetIxbetorGlueRevit2011x32AdapterVersionCompleted;
        
        public event GetIxbetorGlueRevit2011x64AdapterVersionCompletedEventHandler GetIxbetorGlueRevit2011x64AdapterVersionCompleted;
        
        /// <summary>
        /// Subscribing to one AutoCAD release does not cover another, so each year needs its own
        /// handler.
        /// </summary>
        public event GetAutoCAD2012x32AdapterVersionCompletedEventHandler GetAutoCAD2012x32AdapterVersionCompleted;
        
        public event GetAutoCAD2012x64AdapterVersionCompletedEventHandler GetAutoCAD2012x64AdapterVersionCompleted;
        
        public event GetAutoCAD2013x32AdapterVersionCompletedEventHandler GetAutoCAD2013x32AdapterVersionCompleted;
        
        public event GetAutoCAD2013x64AdapterVersionCompletedEventHandler GetAutoCAD2013x64AdapterVersionCompleted;
        
        public event GetRevit2012x32AdapterVersionCompletedEventHandler GetRevit2012x32AdapterVersionCompleted;
        
        public event GetRevit2012x64AdapterVersionCompletedEventHandler GetRevit2012x64AdapterVersionCompleted;
        
        public event GetRevit2013x32AdapterVersionCompletedEventHandler GetRevit2013x32AdapterVersionCompleted;
        
        public event GetRevit2013x64AdapterVersionCompletedEventHandler GetRevit2013x64AdapterVersionCompleted;
        
        /// <summary>
        /// Navisworks 2012 and 2013 report adapter versions through these events, which are
        /// separate from the Navis2010 plugin-version event declared first.
        /// </summary>
        public event GetNavisworks2012x32AdapterVersionCompletedEventHandler GetNavisworks2012x32AdapterVersionCompleted;
        
        public event GetNavisworks2012x64AdapterVersionCompletedEventHandler GetNavisworks2012x64AdapterVersionCompleted;
        
        public event GetNavisworks2013x32AdapterVersionCompletedEventHandler GetNavisworks2013x32AdapterVersionCompleted;
        
        public event GetNavisworks2013x64AdapterVersionCompletedEventHandler GetNavisworks2013x64AdapterVersionCompleted;
    }
}
