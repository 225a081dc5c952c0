/*
 * Checks with xUnit that the control lists its axis binding second under the parent path and
 * matches only its own key and axis. It also checks that the animator swaps a registered frame for
 * its "atlas/" sprite while an unregistered sprite comes back unchanged, and that both enums list
 * the expected member names in order.
 */
using System;
using ControlFreak2.Internal;
using ES3Internal;
using PelneDex;
using UnityEngine;
using Xunit;

public class JobTests
{
    [Fact]
    public void BindingContainerListsAndMatchesItsKeyAndAxis()
    {
        var control = new KeyAxisControl();
        var descList = new BindingDescriptionList();
        control.GetSubBindingDescriptions(descList, control, "Player");
        // Index 1 is the axis entry, because the key entry is always added first.
        Assert.Equal("Player/Axis Horizontal", descList[1].menuPath);
        Assert.Same(control, descList[1].undoObject);
        var rig = new InputRig();
        Assert.True(control.IsBoundToKey(KeyCode.Space, rig));
        Assert.False(control.IsBoundToKey(KeyCode.Escape, rig));
        Assert.True(control.IsBoundToAxis("Horizontal", rig));
        Assert.False(control.IsBoundToAxis("Vertical", rig));
    }

    [Fact]
    public void AnimatorSwapsRegisteredSpritesForAtlasEntries()
    {
        var idle = new Sprite { name = "idle" };
        var animator = new FrameAnimator { frames = new[] { new Sprite { name = "run" } } };
        var optimizer = new AtlasOptimizer();
        animator.AddUsedSprites(optimizer);
        animator.OnSpriteOptimization(optimizer);
        Assert.Equal("atlas/run", animator.frames[0].name);
        // idle was never passed to AddSprite, so the lookup falls back to the same instance.
        Assert.Same(idle, optimizer.GetOptimizedSprite(idle));
    }

    [Fact]
    public void FileModesAreReadWriteAppend()
    {
        Assert.Equal(new[] { "Read", "Write", "Append" }, Enum.GetNames<ES3FileMode>());
    }

    [Fact]
    public void AesKeySizesAre128192And256()
    {
        Assert.Equal(new[] { "BITS128", "BITS192", "BITS256" }, Enum.GetNames<AESBits>());
    }
}
