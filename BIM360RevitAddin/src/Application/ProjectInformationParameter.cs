using System;
using System.IO;
using System.Reflection;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using BIM360GlueAddinsCommon.Exceptions;
using BIM360GlueAddinsCommon.Utilities;
using BIM360RevitAddin.Properties;

namespace BIM360RevitAddin.Application
{
    /// <summary>
    /// Manager the shared coordinates which is mapping to the shared parameter.
    /// </summary>
    public class ProjectInformationParameter
    {
        private UIApplication m_revit = null;
        /// <summary>
        /// The parameter is looked up by this GUID, not by name.
        /// </summary>
        private string _pramaterId = "023367c8-a461-4075-afea-80f47755fa27";
        private string _parameterName = "SharedCoordinates";
        private string _parameterGroup = "SharedCoordinatesGroup";
        private string _sharedParameterFileName = "SharedCoordinatesParameters.txt";

        /// <summary>
        /// Initializes a new instance of the <see cref="ProjectInformationParameter"/> class.
        /// </summary>
        /// <param name="m_revit">The m_revit.</param>
        public ProjectInformationParameter(UIApplication m_revit)
        {
            this.m_revit = m_revit;
        }


        /// <summary>
        /// Defines the bound parameter if it does not exist and binds the new parameter to the Project information element.
        /// </summary>
        /// <returns>Returns true if the new parameter was succesfully bound, otherwise false.</returns>
        public bool SetNewParameterToProjectInformation()
        {
            //Get the shared parameter text file path
            string sharedParameterFile = Path.Combine(
                System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), _sharedParameterFileName);

            if (!File.Exists(sharedParameterFile))
            {
                Logger.ErrorFormat("{0} not found.", sharedParameterFile);
                // The definitions file must sit beside the add-in assembly. If it is missing, an
                // exception is thrown instead of returning false.
                throw new AppConfigurationException(string.Format("{0} not found.", sharedParameterFile));
            }
               
            //Set the active shared parameters file to our file and open it
            string sharedParameterFileOld = string.Empty;
            sharedParameterFileOld = m_revit.Application.SharedParametersFilename;
            // The user's shared parameters file is swapped out temporarily and restored when the
            // method exits.
            m_revit.Application.SharedParametersFilename = sharedParameterFile;
            try
            {
                DefinitionFile defFile = m_revit.Application.OpenSharedParameterFile();
                if (defFile == null)
                {
                    return false;
                }
            
                DefinitionGroups defGroups = defFile.Groups;
                DefinitionGroup defGroup = null;

                //Getting the parameter group, or creating if it does not exist
                defGroup = defGroups[this._parameterGroup];
                if (defGroup == null)
                {
                    defGroups.Create(this._parameterGroup);
                    defGroup = defGroups[this._parameterGroup];
                }

                Definition defParameter = defGroup.Definitions[this._parameterName];

                //Getting parameter defution, or creating if it does not exist
                if (defParameter == null)
                {
                    ExternalDefinitionCreationOptions defOptions = new ExternalDefinitionCreationOptions(_parameterName, ParameterType.Text );
                    defOptions.GUID = new Guid(this._pramaterId);
                    defGroup.Definitions.Create(defOptions);
                    defParameter = defGroup.Definitions[this._parameterName];
                }
            
                //Assign new parameter to ProjectInformation element of any document
                BuiltInCategory builtInCat = BuiltInCategory.OST_ProjectInformation;

                CategorySet categorySet = m_revit.Application.Create.NewCategorySet();
                // The binding covers only the Project Information category.
                categorySet.Insert(m_revit.ActiveUIDocument.Document.Settings.Categories[builtInCat]);

                //Sharedparameter must be an InstanceBinding, it is shared by all project
                InstanceBinding instanceBinding = m_revit.Application.Create.NewInstanceBinding(categorySet);

                //Bind the new parameter to the active document
                bool result = m_revit.ActiveUIDocument.Document.ParameterBindings.Insert(defParameter, instanceBinding);
            
                return result;
            }
            finally
            {
                //Set the back to the orignial
                m_revit.Application.SharedParametersFilename = sharedParameterFileOld;
            }
        }

        /// <summary>
        /// Set the project parameter is existed in the active revit document.
        /// </summary>
        /// <returns></returns>
        public bool IsExistedSharedCoordinatesParameter()
        {
            if (m_revit.ActiveUIDocument.Document.ProjectInformation == null)
                return false;

            // Returns false when there is no Project Information element, so callers skip writing
            // the parameter.
            return (m_revit.ActiveUIDocument.Document.ProjectInformation.get_Parameter(new Guid(this._pramaterId)) != null);
        }

        /// <summary>
        /// Gets the shared coordinates in the project information.
        /// </summary>
        /// <returns></returns>
        public Parameter GetSharedCoordinatesParameter()
        {
            if (m_revit.ActiveUIDocument.Document.ProjectInformation == null)
            {
                return null;
            }

            Parameter parameter = m_revit.ActiveUIDocument.Document.ProjectInformation.get_Parameter(new Guid(this._pramaterId));

            // A missing parameter is created and bound on demand. The result can still be null,
            // and callers call Set on it without checking.
            if (parameter == null)
            {
                if (SetNewParameterToProjectInformation())
                {
                    parameter = m_revit.ActiveUIDocument.Document.ProjectInformation.get_Parameter(new Guid(this._pramaterId));
                }
                else
                {
                    Logger.ErrorFormat(ResourceString.SharedCoordinates_Parameter_Not_Found, _parameterName);
                }
            }

            return parameter;
        }
    }
}
