/*
 * Runs three demonstrations and prints their results. First, it asks a single-key, single-axis
 * binding container for its binding descriptions and for key, axis and emulation matches. Next, an
 * animator registers its frames with an atlas optimizer and then swaps each frame for its atlas
 * entry. Last, it prints the member names of two enums.
 */
using System;
using System.Collections.Generic;
using ControlFreak2.Internal;
using ES3Internal;
using PelneDex;
using UnityEngine;

var control = new KeyAxisControl();
var descList = new BindingDescriptionList();
// The parent path is prefixed to each entry, so two entries are added in order: "Player/Key
// Space", then "Player/Axis Horizontal".
control.GetSubBindingDescriptions(descList, control, "Player");
foreach (var desc in descList)
    Console.WriteLine("Binding: " + desc.menuPath);
var rig = new InputRig();
Console.WriteLine($"Space: {control.IsBoundToKey(KeyCode.Space, rig)}, Escape: {control.IsBoundToKey(KeyCode.Escape, rig)}");
Console.WriteLine($"Horizontal: {control.IsBoundToAxis("Horizontal", rig)}, Vertical: {control.IsBoundToAxis("Vertical", rig)}");
Console.WriteLine($"Touches: {control.IsEmulatingTouches()}, mouse: {control.IsEmulatingMousePosition()}");

var animator = new FrameAnimator { frames = new[] { new Sprite { name = "run1" }, new Sprite { name = "run2" } } };
var optimizer = new AtlasOptimizer();
Console.WriteLine("Before: " + string.Join(", ", Array.ConvertAll(animator.frames, frame => frame.name)));
// Registration must come before the swap. GetOptimizedSprite returns a sprite unchanged if it was
// never added, so the reverse order would print "run1, run2" both times.
animator.AddUsedSprites(optimizer);
animator.OnSpriteOptimization(optimizer);
Console.WriteLine("After: " + string.Join(", ", Array.ConvertAll(animator.frames, frame => frame.name)));

Console.WriteLine(string.Join(", ", Enum.GetNames<ES3FileMode>()));
Console.WriteLine(string.Join(", ", Enum.GetNames<AESBits>()));

/// <summary>A control bound to one key and one axis.</summary>
public class KeyAxisControl : MonoBehaviour, IBindingContainer
{
    public KeyCode key = KeyCode.Space;
    public string axis = "Horizontal";

    public void GetSubBindingDescriptions(BindingDescriptionList descList, UnityEngine.Object undoObject, string parentMenuPath)
    {
        // The key part comes from the enum's ToString, so KeyCode.Space gives "/Key Space"; the
        // key entry is always listed before the axis entry.
        foreach (var path in new[] { "/Key " + key, "/Axis " + axis })
            descList.Add(new BindingDescription { menuPath = parentMenuPath + path, undoObject = undoObject });
    }

    /// <summary>
    /// The rig argument is ignored; the result is true only when the key equals the key field.
    /// </summary>
    public bool IsBoundToKey(KeyCode key, InputRig rig) => key == this.key;

    public bool IsBoundToAxis(string axisName, InputRig rig) => axisName == axis;

    public bool IsEmulatingTouches() => false;

    public bool IsEmulatingMousePosition() => false;
}

/// <summary>Plays its frames, which an optimizer may swap.</summary>
public class FrameAnimator : MonoBehaviour, ISpriteAnimator
{
    public Sprite[] frames;

    public void AddUsedSprites(ISpriteOptimizer optimizer)
    {
        foreach (var frame in frames)
            optimizer.AddSprite(frame);
    }

    public void OnSpriteOptimization(ISpriteOptimizer optimizer)
    {
        // Each slot is overwritten in place, so after this loop the array holds the atlas sprites
        // instead of the originals.
        for (int i = 0; i < frames.Length; i++)
            frames[i] = optimizer.GetOptimizedSprite(frames[i]);
    }

    public MonoBehaviour GetComponent() => this;
}

/// <summary>Keeps an atlas entry for each sprite it is given.</summary>
public class AtlasOptimizer : ISpriteOptimizer
{
    /// <summary>
    /// Maps each registered sprite to its atlas sprite, matched by instance, since Object defines
    /// no equality of its own.
    /// </summary>
    readonly Dictionary<Sprite, Sprite> atlas = new Dictionary<Sprite, Sprite>();

    /// <summary>
    /// TryAdd keeps the first entry for a sprite, so adding the same sprite twice still yields one
    /// atlas sprite; for example, "run1" maps to a new sprite named "atlas/run1".
    /// </summary>
    public void AddSprite(Sprite sprite) => atlas.TryAdd(sprite, new Sprite { name = "atlas/" + sprite.name });

    /// <summary>
    /// A sprite that was never added comes back as the same instance.
    /// </summary>
    public Sprite GetOptimizedSprite(Sprite oldSprite) => atlas.TryGetValue(oldSprite, out var entry) ? entry : oldSprite;
}
