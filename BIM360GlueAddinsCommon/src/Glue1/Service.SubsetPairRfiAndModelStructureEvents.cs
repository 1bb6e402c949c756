/*
 * Exposes completion events on the Service SOAP client proxy, each with explicit add and remove
 * accessors instead of compiler-generated event storage. Each accessor passes the handler to its
 * own separately declared backing member: LoadSubsetPairsCompleted goes to qc, and the others
 * follow in order through qz, then ra and rb. The event names follow the pattern of an operation
 * name plus Completed, covering subset pairs, tree chunk downloads, CW and CMiC RFI, issue and
 * change-order lookups, application URLs and model structure queries. The accessors only store or
 * drop subscribers; nothing here raises any event.
 */
namespace BIM360GlueAddinsCommon.Glue1 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event LoadSubsetPairsCompletedEventHandler LoadSubsetPairsCompleted {
            // Subscribing with += combines the handler into qc, so several handlers can be
            // attached and each is kept in the order it was added.
            add { this.qc += value; }
            // Unsubscribing with -= removes the last matching handler from qc; passing a handler
            // that was never added leaves qc as it was.
            remove { this.qc -= value; }
        }

        /// <remarks/>
        public event ExportSubsetPairToProjectCompletedEventHandler ExportSubsetPairToProjectCompleted {
            add { this.qd += value; }
            remove { this.qd -= value; }
        }

        /// <remarks/>
        public event DeleteSubsetPairsCompletedEventHandler DeleteSubsetPairsCompleted {
            add { this.qe += value; }
            remove { this.qe -= value; }
        }

        /// <remarks/>
        public event GetSubsetPairsFromOtherProjectsCompletedEventHandler GetSubsetPairsFromOtherProjectsCompleted {
            add { this.qf += value; }
            remove { this.qf -= value; }
        }

        /// <remarks/>
        public event DownloadBrowserTreeNextFileChunkCompletedEventHandler DownloadBrowserTreeNextFileChunkCompleted {
            // The browser-tree and assembly-tree chunk events keep separate members, qg and qh, so
            // a handler attached to one never sees completions stored for the other.
            add { this.qg += value; }
            remove { this.qg -= value; }
        }

        /// <remarks/>
        public event DownloadAssemblyTreeNextFileChunkCompletedEventHandler DownloadAssemblyTreeNextFileChunkCompleted {
            add { this.qh += value; }
            remove { this.qh -= value; }
        }

        /// <remarks/>
        public event GetCWEnabledCompletedEventHandler GetCWEnabledCompleted {
            // The CW events, from GetCWEnabledCompleted through CreateCWIssueCompleted, map
            // one-to-one onto qi through qo, and each has its own handler type, so a handler must
            // match that type's signature.
            add { this.qi += value; }
            remove { this.qi -= value; }
        }

        /// <remarks/>
        public event ListCWRFIsCompletedEventHandler ListCWRFIsCompleted {
            add { this.qj += value; }
            remove { this.qj -= value; }
        }

        /// <remarks/>
        public event CreateCWRFICompletedEventHandler CreateCWRFICompleted {
            add { this.qk += value; }
            remove { this.qk -= value; }
        }

        /// <remarks/>
        public event GetCWBaseShowRFIUrlCompletedEventHandler GetCWBaseShowRFIUrlCompleted {
            add { this.ql += value; }
            remove { this.ql -= value; }
        }

        /// <remarks/>
        public event GetCWBaseCreateRFIUrlCompletedEventHandler GetCWBaseCreateRFIUrlCompleted {
            add { this.qm += value; }
            remove { this.qm -= value; }
        }

        /// <remarks/>
        public event ListCWIssuesCompletedEventHandler ListCWIssuesCompleted {
            add { this.qn += value; }
            remove { this.qn -= value; }
        }

        /// <remarks/>
        public event CreateCWIssueCompletedEventHandler CreateCWIssueCompleted {
            add { this.qo += value; }
            remove { this.qo -= value; }
        }

        /// <remarks/>
        public event ListCMiCRFIsCompletedEventHandler ListCMiCRFIsCompleted {
            // The CMiC events map onto qp through qw in declaration order. Reordering or reusing a
            // member would route subscribers to the wrong event.
            add { this.qp += value; }
            remove { this.qp -= value; }
        }

        /// <remarks/>
        public event GetCmicBaseShowRFIUrlCompletedEventHandler GetCmicBaseShowRFIUrlCompleted {
            add { this.qq += value; }
            remove { this.qq -= value; }
        }

        /// <remarks/>
        public event GetCmicBaseCreateRFIUrlCompletedEventHandler GetCmicBaseCreateRFIUrlCompleted {
            add { this.qr += value; }
            remove { this.qr -= value; }
        }

        /// <remarks/>
        public event GetCmicBaseShowCOUrlCompletedEventHandler GetCmicBaseShowCOUrlCompleted {
            add { this.qs += value; }
            remove { this.qs -= value; }
        }

        /// <remarks/>
        public event GetCmicBaseCreateCOUrlCompletedEventHandler GetCmicBaseCreateCOUrlCompleted {
            add { this.qt += value; }
            remove { this.qt -= value; }
        }

        /// <remarks/>
        public event CreateCMiCRFICompletedEventHandler CreateCMiCRFICompleted {
            add { this.qu += value; }
            remove { this.qu -= value; }
        }

        /// <remarks/>
        public event ListCMiCCOsCompletedEventHandler ListCMiCCOsCompleted {
            add { this.qv += value; }
            remove { this.qv -= value; }
        }

        /// <remarks/>
        public event CreateCMiCPCICompletedEventHandler CreateCMiCPCICompleted {
            add { this.qw += value; }
            remove { this.qw -= value; }
        }

        /// <remarks/>
        public event GetApplicationUrlCompletedEventHandler GetApplicationUrlCompleted {
            add { this.qx += value; }
            remove { this.qx -= value; }
        }

        /// <remarks/>
        public event GetModelIdFromRFIIdCompletedEventHandler GetModelIdFromRFIIdCompleted {
            add { this.qy += value; }
            remove { this.qy -= value; }
        }

        /// <remarks/>
        public event WriteCompletedEventHandler WriteCompleted {
            // WriteCompleted uses qz, the last single-letter-suffixed member. Later events
            // continue at ra and rb, so any added event needs its own member declared beside
            // these.
            add { this.qz += value; }
            remove { this.qz -= value; }
        }

        /// <remarks/>
        public event GetModelStructureCompletedEventHandler GetModelStructureCompleted {
            add { this.ra += value; }
            remove { this.ra -= value; }
        }

        /// <remarks/>
        public event GetModelStructureOnlyLastModelVersionCompletedEventHandler GetModelStructureOnlyLastModelVersionCompleted {
            // This event is kept apart from GetModelStructureCompleted in ra, so subscribing to
            // one does not attach to the other.
            add { this.rb += value; }
            remove { this.rb -= value; }
        }
    }
}
