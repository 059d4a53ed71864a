// Stand-in for the viewer: it loads the recipe screen, runs its logic and raises its handlers.
using Graphics;
using Graphics.Objects;
using Graphics.Objects.ScriptObjects;
using Kernel.Logic;
using PHIFunctionLibrary.Libs;
using SmartView.CustomLogic;
using System;
using System.Collections.Generic;

namespace Viewer
{
    /// <summary>
    /// The recipe screen: the document that holds its objects, with their events bound to the
    /// handlers of ScrRecipeTpl01, and the logical unit that runs the logic. Every tag is local
    /// here, so updating the registered tags has nothing to do.
    /// </summary>
    public class RecipeScreen : IGDocumentWrapper, ILogicalUnit
    {
        private readonly Dictionary<string, object> m_oObjects = new Dictionary<string, object>();
        private readonly IGWindow m_oWindow = new Window();
        private ScrRecipeTpl01 m_oLogic;

        public RecipeScreen()
        {
            ScriptComboBox model = new ScriptComboBox();
            model.SelectionChanged += () => Raise("CmBRecipeModel_SelectionChanged");
            m_oObjects.Add("CmBRecipeModel", model);
            m_oObjects.Add("CheckBox1", new ScriptCheckBox());
            m_oObjects.Add("CmBRecipeTags", new ScriptComboBox());
            m_oObjects.Add("GroupBox1", new ScriptGroupBox());
            m_oObjects.Add("CmBRecipes", new ScriptComboBox());
            m_oObjects.Add("Label2", new ScriptLabel());
            m_oObjects.Add("Label3", new ScriptLabel());
            m_oObjects.Add("Label4", new ScriptLabel());
            m_oObjects.Add("BtLoadRecipe", new ScriptButton());
            m_oObjects.Add("LbLoadRecipe", new ScriptLabel());
            m_oObjects.Add("BtSaveRecipe", new ScriptButton());
            m_oObjects.Add("LbSaveRecipe", new ScriptLabel());
            try
            {
                m_oObjects.Add("NetControl1", CreateNetControl());
            }
            catch (Exception ex)
            {
                SVApplications.Output("NetControl1 is left out: " + ex.Message);
            }
        }

        /// <summary>
        /// NetControl1 over a new GNetControl, whose change of selection raises the row handler.
        /// </summary>
        private object CreateNetControl()
        {
            GNetControl control = new GNetControl();
            control.SelectionChanged += (sender, e) => Raise("Func____c7114cf9_5dbc_4305_aa71_19264e81f922");
            return new ScriptNetControl1(control);
        }

        /// <summary>
        /// Creates the logic, hands it this document and raises OnOpen.
        /// </summary>
        public void Open()
        {
            m_oLogic = new ScrRecipeTpl01();
            m_oLogic.Document = this;
            Raise("OnOpen");
        }

        /// <summary>
        /// Raises a handler of the logic that takes the sender. Where it throws, the error is output,
        /// as the viewer logs a script error, and the screen goes on.
        /// </summary>
        public void Raise(string handler)
        {
            try
            {
                m_oLogic.GetType().GetMethod(handler).Invoke(m_oLogic, new object[] { this });
            }
            catch (Exception ex)
            {
                SVApplications.Output("Script error in " + handler + ": " + (ex.InnerException ?? ex).Message);
            }
        }

        /// <summary>
        /// The operator picks a row of a combo box or of NetControl1.
        /// </summary>
        public void Select(string name, int index)
        {
            object control = m_oObjects[name];
            control.GetType().GetProperty("SelectedIndex").SetValue(control, index);
        }

        public void Show()
        {
            foreach (KeyValuePair<string, object> item in m_oObjects)
            {
                SVApplications.Output(item.Key + ": " + item.Value);
            }
        }

        public void Close()
        {
            m_oLogic.Dispose();
        }

        public IGWindow getWindow()
        {
            return m_oWindow;
        }

        public object getScriptGraphicObjectByName(string name)
        {
            object graphicObject;
            m_oObjects.TryGetValue(name, out graphicObject);
            return graphicObject;
        }

        public void UpdateRegisteredEvents(object[] args, bool subscribe)
        {
        }

        public void UpdateRegisteredScreenTags(object[] args, bool subscribe)
        {
        }
    }
}
