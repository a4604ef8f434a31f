/*
 * Declares a contract for objects that report use of a sprite collection and can be rebuilt on
 * demand.
 */
namespace tk2dRuntime
{
    public interface ISpriteCollectionForceBuild
    {
        #region ISpriteCollectionForceBuild methods
        bool UsesSpriteCollection(tk2dSpriteCollectionData spriteCollection);
        void ForceBuild();
        #endregion
    }
}
