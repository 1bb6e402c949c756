/*
 * Declares the screen states an add-in can be in and the kinds of host add-in. Several members are
 * aliases that share another member's value, so they compare equal.
 */
namespace BIM360GlueAddinsCommon
{
    public enum State { None, Login, Hosts, SelectViews, Projects, GluingInProgress, ReviewAndConfirm, OpenModelsFromGlue, AppendModelsFromGlue, ClashReportControl, ClashesControl, RetrieveEquipmentControl, ActiveSessions,
        // Names the add-ins use for the same steps.
        ClashReports = ClashReportControl, LoadingClashReports = ClashReportControl, Clashes = ClashesControl, LoadingClashes = ClashesControl,
        Models, Default = None }

    public enum GlueAddinType { DefaultPlugin, AutoCADPlugin, FabricationPlugin, NavisworksPlugin, RevitPlugin, NavisworksManage, BIM360Navisworks, AutoCAD = AutoCADPlugin, Fabrication = FabricationPlugin }
}
