namespace ControlFreak2.Internal
{
    /// <summary>
    /// The rig containing the binding information that an IBindingContainer is asked about.
    /// </summary>
    public class InputRig
    {
    }
}
