/*
 * Writes equipment properties fetched from a BIM 360 web service into the open Revit model as
 * text-valued shared parameters. WriteEquipmentProperties first points Revit at a shared parameter
 * file and gets or creates the named group in it, then opens one transaction for the whole batch.
 * Each property passes through AddProperty, which makes sure a matching definition exists in that
 * group and is bound as an instance parameter to the element's category before setting the value.
 * All definitions, bindings and values go through the same UIApplication.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.WebService;
using BIM360RevitAddin.Revit;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace BIM360RevitAddin.Application
{
    internal class PropertyWriter
    {
        /// <summary>
        /// Name of the shared parameter group; it also names the shared parameter file.
        /// </summary>
        private string parameterGroup;
        private UIApplication app;

        public PropertyWriter(string group, UIApplication app)
        {
            this.parameterGroup = group;
            this.app = app;
        }

        /// <summary>
        /// Returns true if at least one property value was set on a matched element. It returns
        /// false at once when the shared parameter file cannot be opened.
        /// </summary>
        public bool WriteEquipmentProperties(IEnumerable<field_properties_response_v1> PropertyList)
        {
            var result = false;
            var prmFile = AccessOrCreateExternalSharedParameterFile();
            if (null == prmFile)
            {
                return false;
            }
            var informationGroup = InitParameterGroup(prmFile);
            // A single transaction covers all elements. Binding changes and value writes both need
            // an open transaction, so this must start before the loop.
            var transaction = new Transaction(app.ActiveUIDocument.Document, "Write equipment properties");
            transaction.Start();

            foreach (var propertyInfo in PropertyList)
            {
                Guid id;
                // Entries whose item_guid does not parse as a Guid are skipped without logging.
                if (Guid.TryParse(propertyInfo.item_guid, out id))
                {

                    var e = app.ActiveUIDocument.Document.GetElement(id);
                    if (null != e)
                    {
                        Logger.InfoFormat("Found element '{0}' in model and element id: '{1}'.", id, e.Id);

                        // A failure on one element is only logged, so the loop goes on and the
                        // transaction still commits the other elements' changes.
                        try
                        {
                            /* assign values of properties to the element in current document*/
                            if (propertyInfo.properties != null && propertyInfo.properties.Any())
                            {
                                Logger.DebugFormat("Properties for equipment '{0}' : '{1}'", e.Id, string.Join(";", propertyInfo.properties.Select(p => $"name='{p.name}',value='{p.value}'").ToArray()));
                                foreach (var p in propertyInfo.properties)
                                {
                                    if (AddProperty(e, informationGroup, p.name, p.value))
                                    {
                                        result = true;
                                    }
                                }
                            }
                            else
                            {
                                Logger.DebugFormat("No properties for equipment {0}", e.Id);
                            }
                            if (propertyInfo.attachments != null && propertyInfo.attachments.Any())
                            {
                                // All attachments go into one text value, joined as name:link
                                // pairs with semicolons. For example, entries (A, x) and (B, y)
                                // give "A:x;B:y".
                                var attachements = string.Join(";", propertyInfo.attachments.Select(p => $"{p.name}:{p.link}").ToArray());
                                Logger.DebugFormat("Attachements for equipment '{0}' : '{1}'", e.Id, attachements);
                                if (AddProperty(e, informationGroup, "Attachements", attachements))
                                {
                                    result = true;
                                }
                            }
                            else
                            {
                                Logger.DebugFormat("No attachement for equipment {0}", e.Id);
                            }
                            // The update timestamp is written only after some value has been set,
                            // and its success does not change the result.
                            if (result)
                            {
                                AddProperty(e, informationGroup, "Last Updated", propertyInfo.equipment_updated_at);
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.DebugException(ex, "Error occured in writing properties to element '{0}'", e.Id);
                        }
                    }
                    else
                    {
                        Logger.InfoFormat("Element '{0}' is not found in current model.", id);
                    }
                }
            }
            // Committing also keeps any bindings created along the way, even for properties whose
            // values failed to set.
            transaction.Commit();
            return result;
        }

        /// <summary>
        /// Returns true only when the value was set on the element. Empty names, missing
        /// definitions or bindings, and exceptions all yield false.
        /// </summary>
        private bool AddProperty(Element e, DefinitionGroup group, string pName, string pValue, string type = null)
        {
            try
            {
                if (string.IsNullOrEmpty(pName))
                {
                    return false;
                }
                // Every web property gets this suffix, so "Status" is stored as the parameter
                // "Status (BIM 360)". The definition and the element lookup both use the suffixed
                // name.
                pName = $"{pName} (BIM 360)";
                if (false == InitParameterDefination(group, pName, e.Category))
                {
                    return false;
                }
                // A null value is written as an empty string.
                if (null == pValue)
                {
                    pValue = "";
                }
                // The parameter appears in the element's map only once its binding covers the
                // element's category, which the call above takes care of.
                if (e.ParametersMap.Contains(pName))
                {
                    return e.ParametersMap[pName].Set(pValue);
                }
                else
                {
                    Logger.ErrorFormat("Parameter '{0}' is not defined.", pName);
                    return false;
                }
            }
            catch (Exception ex)
            {
                Logger.ErrorException(ex, "Failed to add property '{0}/{1}' to element '{2}'.", pName, pValue, e.Id);
            }
            return false;
        }

        /// <summary>
        /// Looks up the definition by name in the group and creates it when it is missing. Every
        /// definition created here is of text type, whatever the type argument says.
        /// </summary>
        private bool InitParameterDefination(DefinitionGroup informationCollection, string propertyName, Category category, string type = null)
        {
            var def = informationCollection.Definitions[propertyName];
            if (null == def)
            {
                Logger.DebugFormat("Definatin of property '{0}' doesn't exist. Create it.", propertyName);
                var efco = new ExternalDefinitionCreationOptions(propertyName, ParameterType.Text);
                def = informationCollection.Definitions.Create(efco);
            }

            // The binding check runs even when the definition already existed, because a new
            // element's category may not be bound yet.
            return InitParameterBinding(def, category);
        }

        /// <summary>
        /// Makes sure the definition is bound as an instance parameter to the category, either by
        /// creating a binding or by widening an existing one. Exceptions are logged and give false.
        /// </summary>
        private bool InitParameterBinding(Definition def, Category cat)
        {
            var bindingResult = false;
            Logger.DebugFormat("Bind defination '{0}' to category '{1}'", def.Name, cat.Name);
            try
            {
                var pbinding = app.ActiveUIDocument.Document.ParameterBindings;
                // An existing binding of another kind fails this cast, gives null, and so takes
                // the create branch.
                var binding = pbinding[def] as InstanceBinding;
                if (null == binding)
                {
                    Logger.DebugFormat("Binding for definatin of property '{0}' doesn't exist. Create it.", def.Name);
                    var bindingSet = app.Application.Create.NewCategorySet();
                    bindingSet.Insert(cat);
                    var newBinding = app.Application.Create.NewInstanceBinding(bindingSet);
                    bindingResult = pbinding.Insert(def, newBinding);
                    Logger.DebugFormat("Result of binding definatin of property '{0}': {1}", def.Name, bindingResult ? "success" : "fail");
                }
                else
                {
                    Logger.DebugFormat("Binding for definatin of property '{0}' exists. ", def.Name);

                    // The category set of the existing binding is changed in place, then pushed
                    // back to the document with ReInsert so the change takes effect.
                    if (false == binding.Categories.Contains(cat))
                    {
                        Logger.DebugFormat("Binding for definatin of property '{0}' doesn't include category {1}. ", def.Name, cat.Name);
                        binding.Categories.Insert(cat);
                        bindingResult = pbinding.ReInsert(def, binding);
                        Logger.DebugFormat("Insert category '{0}' to the biding of defination '{1}' : result = {2}", cat.Name, def.Name, bindingResult);
                    }
                    else
                    {
                        Logger.DebugFormat("Binding for definatin of property '{0}' has included category {1}. ", def.Name, cat.Name);
                        bindingResult = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.ErrorException(ex, "Failed to bind parameter defination '{0}' to category '{1}'.", def.Name, cat.Name);
            }
            return bindingResult;
        }

        /// <summary>
        /// Returns the group named by parameterGroup, creating it in the file when it is absent.
        /// </summary>
        private DefinitionGroup InitParameterGroup(DefinitionFile informationFile)
        {
            var groups = informationFile.Groups;
            var pGroup = groups[this.parameterGroup];
            if (null == pGroup)
            {
                groups.Create(this.parameterGroup);
                pGroup = groups[this.parameterGroup];
            }
            return pGroup;
        }

        /// <summary>
        /// Builds the path CommonApplicationData\Autodesk\BIM 360\Plugin\&lt;group&gt;.txt; for the
        /// group "Equipment" this ends in Plugin\Equipment.txt. An empty file is created when none
        /// exists.
        /// </summary>
        private DefinitionFile AccessOrCreateExternalSharedParameterFile()
        {
            var paramFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Autodesk", "BIM 360", "Plugin", this.parameterGroup + ".txt");
            var fileInfo = new FileInfo(paramFilePath);
            if (false == fileInfo.Exists)
            {
                Directory.CreateDirectory(fileInfo.DirectoryName);
                // The create stream is closed right away so that Revit can open the file
                // afterwards.
                File.Create(paramFilePath).Close();
            }

            // This changes the application's shared parameter file setting, not just the one used
            // by this class.
            this.app.Application.SharedParametersFilename = paramFilePath;
            return this.app.Application.OpenSharedParameterFile();
        }
    }
}
