using System;
using UnityEngine;


namespace ControlFreak2.Internal
{
    /// <summary>
    /// Common interface that is implemented by CF2's classes which can hold a list of BindingDescriptions describing the input they respond to.
    /// </summary>
    public interface IBindingContainer
    {
        /// <summary>
        /// Adds to a given BindingDescriptionList all of the BindingDescriptions that this class can be described by. Purely a utility function - used internally for debugging purposes.
        /// </summary>
        /// <param name="descList">The description list to add to.</param>
        /// <param name="undoObject">An object that can be find in the scene the list will be displayed in, used for the editor's silly undo purposes.</param>
        /// <param name="parentMenuPath">A hierarchical menu entry name for the parent item in Inspector, the list purpose is for.</param>
        void GetSubBindingDescriptions(BindingDescriptionList descList, UnityEngine.Object undoObject, String parentMenuPath);

        /// <summary>
        /// Determines whether this instance is bound to key the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="rig">The rig.</param>
        /// <returns><c>true</c> if this instance is bound to key the specified key and rig; otherwise, <c>false</c>.</returns>
        bool IsBoundToKey(KeyCode key, InputRig rig);

        /// <summary>
        /// Determines whether this instance is bound to the specified axis within the specified input rig.
        /// </summary>
        /// <param name="axisName">The axis to look for in the rig.</param>
        /// <param name="rig">The rig containing the binding information.</param>
        /// <returns><c>true</c> if bound in given rig to given axis; <c>false</c> otherwise.</returns>
        bool IsBoundToAxis(string axisName, InputRig rig);

        /// <summary>
        /// Determines whether this instance is emulating touches.
        /// </summary>
        bool IsEmulatingTouches();
        /// <summary>
        /// Determines whether this instance is emulating mouse position, i.e. holding mouse positions (Input.mousePosition)
        /// </summary>
        bool IsEmulatingMousePosition();
    }
}
