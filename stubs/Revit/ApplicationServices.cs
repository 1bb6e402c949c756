// Stand-in for CAD host B's API (not the host itself): the host session (Application) with its shared-
// parameter file setting and application events, and the view of it given to an add-in at start-up
// (ControlledApplication). The stand-in host makes one Application and raises its events.
using System;
using System.IO;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;

namespace Autodesk.Revit.ApplicationServices
{
    public class Application
    {
        public Application()
        {
            Create = new Creation.Application();
            SharedParametersFilename = string.Empty;
        }

        public Creation.Application Create { get; private set; }

        /// <summary>The shared-parameter file that OpenSharedParameterFile reads.</summary>
        public string SharedParametersFilename { get; set; }

        /// <summary>The definitions of the shared-parameter file; null when none is set or it does not exist.</summary>
        public DefinitionFile OpenSharedParameterFile()
        {
            if (string.IsNullOrEmpty(SharedParametersFilename) || !File.Exists(SharedParametersFilename))
            {
                return null;
            }
            return DefinitionFile.Load(SharedParametersFilename);
        }

        public event EventHandler<DocumentChangedEventArgs> DocumentChanged;
        public event EventHandler<ApplicationInitializedEventArgs> ApplicationInitialized;

        /// <summary>Host side: a new, empty project (or family) document.</summary>
        public Document NewDocument(string pathName, bool isFamilyDocument)
        {
            return new Document(this, pathName, isFamilyDocument);
        }

        /// <summary>Host side: raised once the host has finished starting.</summary>
        public void RaiseApplicationInitialized()
        {
            ApplicationInitialized?.Invoke(this, new ApplicationInitializedEventArgs());
        }

        internal void RaiseDocumentChanged(DocumentChangedEventArgs args)
        {
            DocumentChanged?.Invoke(this, args);
        }
    }

    public class ControlledApplication
    {
        private readonly Application application;

        /// <summary>Host side.</summary>
        public ControlledApplication(Application application)
        {
            this.application = application;
        }

        public event EventHandler<DocumentChangedEventArgs> DocumentChanged
        {
            add { application.DocumentChanged += value; }
            remove { application.DocumentChanged -= value; }
        }

        public event EventHandler<ApplicationInitializedEventArgs> ApplicationInitialized
        {
            add { application.ApplicationInitialized += value; }
            remove { application.ApplicationInitialized -= value; }
        }
    }
}

namespace Autodesk.Revit.Creation
{
    public class Application
    {
        public CategorySet NewCategorySet()
        {
            return new CategorySet();
        }

        public InstanceBinding NewInstanceBinding(CategorySet categorySet)
        {
            return new InstanceBinding(categorySet);
        }
    }
}
