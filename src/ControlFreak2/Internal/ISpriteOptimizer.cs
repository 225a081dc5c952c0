using UnityEngine;

namespace ControlFreak2.Internal
{
    /// <summary>
    /// Lets sprite animators swap their sprite references for atlas entries; animators register
    /// sprites through AddSprite, then receive replacements through GetOptimizedSprite.
    /// </summary>
    public interface ISpriteOptimizer
    {
        /// <summary>
        /// The optimizer replaces the sprite reference with entry from atlas if possible.
        /// </summary>
        Sprite GetOptimizedSprite(Sprite oldSprite);
        void AddSprite (Sprite sprite);
    }

    public interface ISpriteAnimator
    {
        void AddUsedSprites (ISpriteOptimizer optimizer);
        void OnSpriteOptimization (ISpriteOptimizer optimizer);
        MonoBehaviour GetComponent ();
    }
}
