using System.Collections.Generic;

namespace ControlFreak2.Internal
{
    /// <summary>
    /// One input binding as it is listed: its menu path and the object used for the editor's undo.
    /// </summary>
    public class BindingDescription
    {
        public string menuPath;
        public UnityEngine.Object undoObject;
    }

    /// <summary>
    /// The list that IBindingContainer.GetSubBindingDescriptions adds its BindingDescriptions to.
    /// </summary>
    public class BindingDescriptionList : List<BindingDescription>
    {
    }
}
