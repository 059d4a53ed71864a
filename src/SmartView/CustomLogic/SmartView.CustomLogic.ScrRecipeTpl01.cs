/*
 * Drives a recipe screen. When it opens, it lists the recipe model files (.rcp) from the project's
 * Recipe folder in CmBRecipeModel. Picking a model lists that model's recipe files (.rpf) and its
 * recipe tags with their current values. The load and save buttons pass the model and recipe names
 * to SVRecipe and mark the result with "ok" or "*". For each directory listing, the code writes
 * the folder to the PATH_DIR tag, calls RunServiceClient("GetFileNames"), and reads the names back
 * from the DIR_TEMP array tag. The Document setter has to run before any handler, because it binds
 * every control field and the static window.
 */
using Graphics;
using Graphics.Objects.ScriptObjects;
using Kernel.AppClient;
using Kernel.Logic;
using Kernel.Tag;
using PHIFunctionLibrary.Libs;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Windows.Forms;

namespace SmartView.CustomLogic
{
  public class ScrRecipeTpl01 : IDocumentLogic
  {
    /// <summary>
    /// Static, so every instance of this class shares one window. The Document setter assigns it
    /// and Dispose clears it.
    /// </summary>
    private static IGWindow m_oWindow = null;
    private static bool IsRunningWeb = false;

    #region Controls. This part is automatic generated !

#pragma warning disable 649
    private ICheckBox m_CheckBox1=null;
    private IComboBox m_CmBRecipeTags=null;
    private IGroupbox m_GroupBox1=null;
    private IComboBox m_CmBRecipes=null;
    private ILabel m_Label2=null;
    private ILabel m_Label3=null;
    private ILabel m_Label4=null;
    private IButton m_BtLoadRecipe=null;
    private ILabel m_LbLoadRecipe=null;
    private IButton m_BtSaveRecipe=null;
    private ILabel m_LbSaveRecipe=null;
    private INetControl1 m_NetControl1=null;
    private IComboBox m_CmBRecipeModel=null;
#pragma warning restore 649

    /// <summary>
    /// Binds each field to the screen object of the same name. A null lookup result stays null, but
    /// an object of another type makes the cast throw.
    /// </summary>
    public IGDocumentWrapper Document
    {
      set
      {
        m_oWindow = value.getWindow();
        m_CheckBox1=(ICheckBox)value.getScriptGraphicObjectByName("CheckBox1");
        m_CmBRecipeTags=(IComboBox)value.getScriptGraphicObjectByName("CmBRecipeTags");
        m_GroupBox1=(IGroupbox)value.getScriptGraphicObjectByName("GroupBox1");
        m_CmBRecipes=(IComboBox)value.getScriptGraphicObjectByName("CmBRecipes");
        m_Label2=(ILabel)value.getScriptGraphicObjectByName("Label2");
        m_Label3=(ILabel)value.getScriptGraphicObjectByName("Label3");
        m_Label4=(ILabel)value.getScriptGraphicObjectByName("Label4");
        m_BtLoadRecipe=(IButton)value.getScriptGraphicObjectByName("BtLoadRecipe");
        m_LbLoadRecipe=(ILabel)value.getScriptGraphicObjectByName("LbLoadRecipe");
        m_BtSaveRecipe=(IButton)value.getScriptGraphicObjectByName("BtSaveRecipe");
        m_LbSaveRecipe=(ILabel)value.getScriptGraphicObjectByName("LbSaveRecipe");
        m_NetControl1=(INetControl1)value.getScriptGraphicObjectByName("NetControl1");
        m_CmBRecipeModel=(IComboBox)value.getScriptGraphicObjectByName("CmBRecipeModel");
      }
    }
    #endregion Controls. This part is automatic generated !

    /// <summary>
    /// The Window with properties, variables...
    /// </summary>
    private static IGWindow Window
    {
      get { return m_oWindow; }
    }

    #region Screen specific
    /// <summary>
    /// These screen members all forward to the static window, so they throw NullReferenceException
    /// before the Document setter runs or after Dispose has cleared it.
    /// </summary>
    private static double Width
    {
      get { return m_oWindow.Width; }
      set { m_oWindow.Width = value; }
    }
    private static double Height
    {
      get { return m_oWindow.Height; }
      set { m_oWindow.Height = value; }
    }
    private static double Left
    {
      get { return m_oWindow.Left; }
      set { m_oWindow.Left = value; }
    }
    private static double Top
    {
      get { return m_oWindow.Top; }
      set { m_oWindow.Top = value; }
    }
    private static string Title
    {
      get { return m_oWindow.Title; }
      set { m_oWindow.Title = value; }
    }

    /// <summary>
    /// Maximize current EmbeddedScreen.
    /// Only for EmbeddedScreen
    /// </summary>
    private static void Maximize()
    {
      m_oWindow.Maximize();
    }

    /// <summary>
    /// Minimize current EmbeddedScreen.
    /// Only for EmbeddedScreen
    /// </summary>
    private static void Minimize()
    {
      m_oWindow.Minimize();
    }

    /// <summary>
    /// Restore current EmbeddedScreen.
    /// Only for EmbeddedScreen
    /// </summary>
    private static void Restore()
    {
      m_oWindow.Restore();
    }

    /// <summary>
    /// Close the EmbeddedScreen.
    /// Only for EmbeddedScreen
    /// </summary>
    private static void Close()
    {
      m_oWindow.Close();
    }
    /// <summary>
    /// Call the Pintdialog box to print the Screen/ AUx screen
    /// </summary>
    /// <param name="title">screen name or tag to print one screen (dynamic script)</param>
    private static void Print(string title)
    {
      m_oWindow.Print(title);
    }
    #endregion Screen specific

    //Variable controls
#pragma warning disable 649
    private ICheckBox CheckBox1
    {
      get { return m_CheckBox1; }
    }
    private IComboBox CmBRecipeTags
    {
      get { return m_CmBRecipeTags; }
    }
    private IGroupbox GroupBox1
    {
      get { return m_GroupBox1; }
    }
    private IComboBox CmBRecipes
    {
      get { return m_CmBRecipes; }
    }
    private ILabel Label2
    {
      get { return m_Label2; }
    }
    private ILabel Label3
    {
      get { return m_Label3; }
    }
    private ILabel Label4
    {
      get { return m_Label4; }
    }
    private IButton BtLoadRecipe
    {
      get { return m_BtLoadRecipe; }
    }
    private ILabel LbLoadRecipe
    {
      get { return m_LbLoadRecipe; }
    }
    private IButton BtSaveRecipe
    {
      get { return m_BtSaveRecipe; }
    }
    private ILabel LbSaveRecipe
    {
      get { return m_LbSaveRecipe; }
    }
    private INetControl1 NetControl1
    {
      get { return m_NetControl1; }
    }
    private IComboBox CmBRecipeModel
    {
      get { return m_CmBRecipeModel; }
    }
#pragma warning restore 649
    #region Screen value & screen tag utility...

    public void setScreenTag(string varName, ScriptTagWrapper tag)
    {

    }

    /// <summary>
    /// Returns null for every name.
    /// </summary>
    public ScriptTagWrapper getScreenTag(string varName)
    {
      return null;
    }

    /// <summary>
    /// Builds a runtime name from an expression. The part before the first dot, with "#" removed,
    /// goes to getScreenTag, and only the last slash-separated segment of that tag's _Name is kept.
    /// The remaining dot parts are then appended: for "#Motor.Speed" with an _Name of
    /// "Area/Motor1", tagName becomes "Motor1.Speed". Any exception is caught and null is returned.
    /// </summary>
    public object getScreenTagValue(string screenTagExpr)
    {
      try
      {
        string[] tags = new string[] { screenTagExpr };
        // Without a dot, the array keeps the whole expression as its only element.
        if (screenTagExpr.Contains('.'))
        {
          tags = screenTagExpr.Split('.');
        }


        string tagName = getScreenTag(tags[0].Replace("#", ""))._Name.Split('/').Last();
        if (tags.Length > 1)
        {
          for (int i = 1; i < tags.Length; i++)
          {
            tagName = tagName + "." + tags[i];
          }
        }
        return ScreenTagItem.NormalizeRuntimeCall(tagName);
      }
      catch { }
      return null;
    }
    #endregion Screen value & screen tag utility...

    #region Change Screen Tag Event
    public event ScreenTagChangingHandler ScreenTagChanging;
    /// <summary>
    /// Registers a handler at most once. When handlers already exist, any entries with the same
    /// method and target are removed before it is added again.
    /// </summary>
    public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
    {
      if (ScreenTagChanging == null)
        ScreenTagChanging += handler;
      else
      {
        UnregisterOnScreenTagChanging(handler);
        ScreenTagChanging += handler;
      }
    }
    public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
    {
      if (ScreenTagChanging != null)
      {
        // Iterates a separate array from GetInvocationList, so removing entries from the event
        // inside the loop is allowed. Entries match on Method and Target rather than on delegate
        // identity.
        foreach (ScreenTagChangingHandler h in ScreenTagChanging.GetInvocationList())
        {
          if (h.Method == handler.Method && h.Target == handler.Target)
          {
            ScreenTagChanging -= h;
          }
        }
      }
    }
    /// <summary>
    /// Raises the event only when at least one handler is attached, so a null delegate is never
    /// invoked.
    /// </summary>
    private void OnScreenTagChanging(string screenTag)
    {
      if (ScreenTagChanging != null)
      {
        ScreenTagChanging(screenTag);
      }
    }
    #endregion Change Screen Event

    #region Changed Screen Tag Event
    public event ScreenTagChangedHandler ScreenTagChanged;
    /// <summary>
    /// Same once-only registration as RegisterOnScreenTagChanging, applied to ScreenTagChanged.
    /// </summary>
    public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
    {
      if (ScreenTagChanged == null)
        ScreenTagChanged += handler;
      else
      {
        UnregisterOnScreenTagChanged(handler);
        ScreenTagChanged += handler;
      }
    }
    /// <summary>
    /// Removes every entry whose Method and Target match the given handler, iterating a separate
    /// array as above.
    /// </summary>
    public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
    {
      if (ScreenTagChanged != null)
      {
        foreach (ScreenTagChangedHandler h in ScreenTagChanged.GetInvocationList())
        {
          if (h.Method == handler.Method && h.Target == handler.Target)
          {
            ScreenTagChanged -= h;
          }
        }
      }
    }
    private void OnScreenTagChanged(string screenTag)
    {
      if (ScreenTagChanged != null)
      {
        ScreenTagChanged(screenTag);
      }
    }
    #endregion Change Screen Event

    /// <summary>
    /// Free memory
    /// </summary>
    public void Dispose()
    {

      // A control is disposed only if the Document setter found it. The shared window reference is
      // cleared last, which affects every instance of the class.
      if (CheckBox1 != null) CheckBox1.Dispose();
      if (CmBRecipeTags != null) CmBRecipeTags.Dispose();
      if (GroupBox1 != null) GroupBox1.Dispose();
      if (CmBRecipes != null) CmBRecipes.Dispose();
      if (Label2 != null) Label2.Dispose();
      if (Label3 != null) Label3.Dispose();
      if (Label4 != null) Label4.Dispose();
      if (BtLoadRecipe != null) BtLoadRecipe.Dispose();
      if (LbLoadRecipe != null) LbLoadRecipe.Dispose();
      if (BtSaveRecipe != null) BtSaveRecipe.Dispose();
      if (LbSaveRecipe != null) LbSaveRecipe.Dispose();
      if (NetControl1!=null) NetControl1.Dispose();
      if (CmBRecipeModel != null) CmBRecipeModel.Dispose();
      m_oWindow = null;
    }



    #region OnOpen event
    /// <summary>
    /// The OnOpen event is raised when the MainWindow is completed loaded (all controls loaded).
    /// </summary>
    /// <param name="sender"> this script</param>
    public void OnOpen(ILogicalUnit sender)
    {
      // The viewer IP is logged at the start and at the end of the open sequence.
      SVApplications.Output("Start OnOpen ScrRecipeTpl01 ViewerIP: " + ViewerTagManager.GetTagProperty("VIEWERIP;0", true).ValueScript);
      // Starts the model list empty, because the loop below only inserts.
      CmBRecipeModel.RemoveAllItems();
      // PATH_DIR is set to the project's Recipe folder before GetFileNames runs. DIR_TEMP's length
      // is read after a 100 ms pause.
      ViewerTagManager.GetTagProperty("PATH_DIR;0", true).ValueScript = SVApplications.ProjectPath() + "Recipe";
      GetFileNames(sender);
      SVApplications.Sleep(100);
      // DynamicLength gives the number of DIR_TEMP entries; zero leaves the model list empty.
      int lengthDynamic = SVTags.DynamicLength("dir_temp");
      for (int i = 0; i < lengthDynamic; i++)
      {
        // Passes the current index i, the same argument
        // GetTags78498b82_5f6a_4328_8505_678ff0decce1 uses to pick DIR_TEMP[i].
        sender.UpdateRegisteredEvents(new object[] { i }, true);
        sender.UpdateRegisteredScreenTags(new object[] { i }, true);
        SVApplications.Sleep(50);
        string fullRecipeName = (string)ViewerTagManager.GetTagProperty(@"DIR_TEMP[" + i + "];0", true).ValueScript;
        SVApplications.Sleep(50);
        SVApplications.Output("file: " + ViewerTagManager.GetTagProperty(@"DIR_TEMP[" + i + "];0", true).ValueScript);
        // Keeps the text before the first ".rcp": "Mixer.rcp" matches at 5 and adds "Mixer". No
        // match (-1) or a match at position 0 adds nothing.
        int index = fullRecipeName.IndexOf(@".rcp");
        SVApplications.Output("found: "+ index.ToString());
        if (index > 0)
        {
          CmBRecipeModel.InsertItem(fullRecipeName.Substring(0, index));
        }
      }
      // CheckBox1 acts as a one-shot flag, which OnWhile consumes to select the first model.
      CheckBox1.IsChecked = true ;
      SVApplications.Output("Finish OnOpen ScrRecipeTpl01 ViewerIP: " + ViewerTagManager.GetTagProperty("VIEWERIP;0", true).ValueScript);
    }

    /// <summary>
    /// Lists the three tags OnOpen reads for entry i. If a lookup throws, the exception is
    /// swallowed and the remaining slots stay null.
    /// </summary>
    public ITagProperty[] GetTags78498b82_5f6a_4328_8505_678ff0decce1(int i)
    {
      ITagProperty[] TagsUsed = new ITagProperty[3];
      try
      {
        TagsUsed[0] = ViewerTagManager.GetTagProperty("VIEWERIP;0", true);
        TagsUsed[1] = ViewerTagManager.GetTagProperty("PATH_DIR;0", true);
        TagsUsed[2] = ViewerTagManager.GetTagProperty("DIR_TEMP[" + i + "];0", true);
      }
      catch (Exception ex)
      {
      }
      return TagsUsed;
    }
    /// <summary>
    /// Returns an empty array, since OnOpen reads no screen tags.
    /// </summary>
    public ITagProperty[] GetScreenTags78498b82_5f6a_4328_8505_678ff0decce1(int i)
    {
      ITagProperty[] ScreenTagsUsed = new ITagProperty[0];
      try
      {

      }
      catch (Exception ex)
      {
      }
      return ScreenTagsUsed;
    }
    #endregion OnOpen event

    #region OnWhileOpen event
    /// <summary>
    /// The OnWhileOpen event is raised when the MainWindow is opened, until the window is closed. 
    /// </summary>
    /// <param name="sender"> this script</param>
    public void OnWhile(ILogicalUnit sender)
    {
      // Acts once per set flag: after a 200 ms pause it selects the first model and clears the
      // flag. Later passes do nothing until OnOpen sets the flag again.
      if (CheckBox1.IsChecked)
      {
        SVApplications.Sleep(200);
        CmBRecipeModel.SelectedIndex = 0;
        CheckBox1.IsChecked = false;
      }
   }
    #endregion OnWhileOpen event

    #region Mouse Up event
    /// <summary>
    /// The MouseUp event is raised when the graphic object is clicked (and released).
    /// </summary>
    /// <param name="sender"> this script. </param>
    public void BtLoadRecipe_MouseUp(ILogicalUnit sender)
    {
      bool status= false;
      // Loads from ..\Rcps\<model>\<recipe>: with model "M1" and recipe "R1", the path is
      // ..\Rcps\M1\R1. LoadAndWait's result sets the label to "ok" or "*".
      status = SVRecipe.LoadAndWait(CmBRecipeModel.SelectedText, @"..\Rcps\"+ CmBRecipeModel.SelectedText + @"\"+CmBRecipes.SelectedText);
      SVApplications.Output("Loading Recipe: "+ CmBRecipes.SelectedText +" ret: "+  status.ToString());
      if (status)
      {
        LbLoadRecipe.Text = "ok";
      }
      else
      {
        LbLoadRecipe.Text = "*";
      }
      // Rebuilds the list from the model's recipe tags whether or not the load succeeded, so it
      // shows the values the tags hold now.
      List<string> listTags = SVRecipe.GetRecipeTags(CmBRecipeModel.SelectedText);
      NetControl1.Items.Clear();
      SVApplications.Sleep(100);
      string text = "";
      foreach (string item in listTags)
      {
        SVApplications.Output(item);
        // A value is treated as a double when its type name is "System.Double", and doubles are
        // shown with two decimals, so 3.14159 becomes "3.14". Other values use ToString. Each
        // check reads the tag value again.
        if ((SVTags.GetValue(item).GetType().ToString()) == "System.Double")
        {
          text = ((double)SVTags.GetValue(item)).ToString("F2");
        }
        else
        {
          text = SVTags.GetValue(item).ToString();
        }
        SVApplications.Output(SVTags.GetValue(item).GetType().ToString());

        // Each entry reads "name:    value", with four spaces after the colon.
        NetControl1.Items.Add(item+":    "+ text );
      }
      // An empty tag list leaves nothing selected.
      if (listTags.Count >0) NetControl1.SelectedIndex = 0;
    }

    /// <summary>
    /// The MouseUp event is raised when the graphic object is clicked (and released).
    /// </summary>
    /// <param name="sender"> this script. </param>
    public void BtSaveRecipe_MouseUp(ILogicalUnit sender)
    {
      // Nothing is saved unless the user answers Yes in the confirmation box.
      DialogResult result = MessageBox.Show("Are you sure you want to save recipe: "+  CmBRecipes.SelectedText +" ?", "Saving Recipe", MessageBoxButtons.YesNo);

      if (result == DialogResult.Yes)
      {
        bool status = false ;
        // Saves to the same ..\Rcps\<model>\<recipe> path that loading uses, and marks the result
        // in LbSaveRecipe.
        status = SVRecipe.SaveAndWait(CmBRecipeModel.SelectedText, @"..\Rcps\" + CmBRecipeModel.SelectedText + @"\" + CmBRecipes.SelectedText);
        SVApplications.Output("Saving Recipe: " + CmBRecipes.SelectedText + " ret: " + status.ToString());
        if (status)
          {
          LbSaveRecipe.Text ="ok";
          }
        else
        {
          LbSaveRecipe.Text = "*";
        }
      }
    }

    #endregion Mouse Up event

    #region Script Functions

    /// <summary>
    /// Returns the value of the first element of the array, which
    /// GetTagsad2e13be_b7b3_4bb7_b1ed_12754f31634c builds from the single tag SHOWMENU[17]. An
    /// empty array would throw.
    /// </summary>
    public object Func____ad2e13be_b7b3_4bb7_b1ed_12754f31634c(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
      return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }

    public ITagProperty[] GetTagsad2e13be_b7b3_4bb7_b1ed_12754f31634c()
    {
      return new ITagProperty[] { ViewerTagManager.GetTagProperty(@"SHOWMENU[17];0", true) };
    }

    public ITagProperty[] GetScreenTagsad2e13be_b7b3_4bb7_b1ed_12754f31634c()
    {
      return new ITagProperty[0];
    }
    #endregion Script Functions

    /// <summary>
    /// Moves CmBRecipeTags to the list's position. CmBRecipeModel_SelectionChanged fills both from
    /// one tag list in the same order, so equal indexes name the same tag.
    /// </summary>
    public void Func____c7114cf9_5dbc_4305_aa71_19264e81f922(ILogicalUnit sender)
    {
      CmBRecipeTags.SelectedIndex = NetControl1.SelectedIndex;
    }

    public void CmBRecipeModel_SelectionChanged(ILogicalUnit sender)
    {
      // Lists the selected model's recipes. PATH_DIR is set to Rcps\<model>\ under the project
      // path (for example Rcps\M1\ for model "M1") before GetFileNames runs.
      CmBRecipes.RemoveAllItems();
      SVApplications.Sleep(100);
      ViewerTagManager.GetTagProperty("PATH_DIR;0",true).ValueScript = SVApplications.ProjectPath() + @"Rcps\" + CmBRecipeModel.SelectedText+@"\";
      GetFileNames(sender);
      SVApplications.Sleep(100);
      int lengthDynamic = SVTags.DynamicLength("dir_temp");
      for (int i = 0; i < lengthDynamic; i++)
      {
        sender.UpdateRegisteredEvents(new object[] { i }, true);
        sender.UpdateRegisteredScreenTags(new object[] { i }, true);
        string fullRecipeName = (string)ViewerTagManager.GetTagProperty(@"DIR_TEMP[" + i + "];0", true).ValueScript;
        SVApplications.Sleep(50);
        // Same name extraction as in OnOpen, but for ".rpf": "Batch1.rpf" adds "Batch1".
        int index = fullRecipeName.IndexOf(@".rpf");
        SVApplications.Output("found: " + index.ToString());
        if (index > 0)
        {
          CmBRecipes.InsertItem(fullRecipeName.Substring(0, index));
        }
      }
      // Selects the first recipe. The tag combo box and the list are then rebuilt from the model's
      // recipe tags.
      CmBRecipes.SelectedIndex = 0;
      CmBRecipeTags.RemoveAllItems();
      List<string> listTags = SVRecipe.GetRecipeTags(CmBRecipeModel.SelectedText);
      NetControl1.Items.Clear();
      string text = "";
      foreach (string item in listTags)
      {
        CmBRecipeTags.InsertItem(item);
        if ((SVTags.GetValue(item).GetType().ToString()) == "System.Double")
        {
          // Rounds doubles to the APPDECIMALS count with halves away from zero: with 1 decimal,
          // 1.25 shows as "1.3". Unboxing with (int) requires APPDECIMALS to hold a boxed int.
          text = Math.Round((double)SVTags.GetValue(item), (int)ViewerTagManager.GetTagProperty("APPDECIMALS;0", true).ValueScript, MidpointRounding.AwayFromZero).ToString();
        }
        else
        {
          text = SVTags.GetValue(item).ToString();
        }
         NetControl1.Items.Add(item + ":    " + text);
      }
      // Selects the first tag once the combo box is filled.
      CmBRecipeTags.SelectedIndex = 0;
    }

    /// <summary>
    /// Lists the tags the selection handler reads for entry i. As with the OnOpen list, a failed
    /// lookup leaves the later slots null.
    /// </summary>
    public ITagProperty[] GetTags3b526046_fae8_4ffa_9ccd_e7c03e43729f(int i)
    {
      ITagProperty[] TagsUsed = new ITagProperty[3];
      try
      {
        TagsUsed[0] = ViewerTagManager.GetTagProperty("PATH_DIR;0", true);
        TagsUsed[1] = ViewerTagManager.GetTagProperty("DIR_TEMP[" + i + "];0", true);
        TagsUsed[2] = ViewerTagManager.GetTagProperty("APPDECIMALS;0", true);
      }
      catch (Exception ex)
      {
      }
      return TagsUsed;
    }

    /// <summary>
    /// Returns an empty array, since the selection handler reads no screen tags.
    /// </summary>
    public ITagProperty[] GetScreenTags3b526046_fae8_4ffa_9ccd_e7c03e43729f(int i)
    {
      ITagProperty[] ScreenTagsUsed = new ITagProperty[0];
      try
      {
        
      }
      catch (Exception ex)
      {
      }
      return ScreenTagsUsed;
    }

    /// <summary>
    /// Each of these handlers only passes its own name to RunServiceClientHelper.RunServiceClient
    /// and ignores the sender.
    /// </summary>
    public void CreateDir(ILogicalUnit sender)
    {
      RunServiceClientHelper.RunServiceClient("CreateDir");
    }
    public void DeleteAllFiles(ILogicalUnit sender)
    {
      RunServiceClientHelper.RunServiceClient("DeleteAllFiles");
    }
    public void DeleteAuxScreen(ILogicalUnit sender)
    {
      RunServiceClientHelper.RunServiceClient("DeleteAuxScreen");
    }
    public void DeleteFile(ILogicalUnit sender)
    {
      RunServiceClientHelper.RunServiceClient("DeleteFile");
    }
    public void DeleteScreen(ILogicalUnit sender)
    {
      RunServiceClientHelper.RunServiceClient("DeleteScreen");
    }
    public void GetDir(ILogicalUnit sender)
    {
      RunServiceClientHelper.RunServiceClient("GetDir");
    }
    /// <summary>
    /// Both directory listings above call this handler after writing the folder to PATH_DIR.
    /// </summary>
    public void GetFileNames(ILogicalUnit sender)
    {
      RunServiceClientHelper.RunServiceClient("GetFileNames");
    }
    public void GetScreenNames(ILogicalUnit sender)
    {
      RunServiceClientHelper.RunServiceClient("GetScreenNames");
    }
    public void SaveAuxScreen(ILogicalUnit sender)
    {
      RunServiceClientHelper.RunServiceClient("SaveAuxScreen");
    }
    public void SaveScreen(ILogicalUnit sender)
    {
      RunServiceClientHelper.RunServiceClient("SaveScreen");
    }
    /// <summary>
    /// Forwards "Startup" in the same way as the other service handlers.
    /// </summary>
    public void Startup(ILogicalUnit sender)
    {
      RunServiceClientHelper.RunServiceClient("Startup");
    }
  }
}
