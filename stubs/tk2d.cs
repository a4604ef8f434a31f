// Stand-in for 2D Toolkit: a sprite keeps its colour and the name of the sprite set on it (there is no sprite art here).
using UnityEngine;

public class tk2dSprite : MonoBehaviour
{
	public Color color = new Color (1f, 1f, 1f, 1f);
	public string spriteName;

	public void SetSprite (string name) => spriteName = name;
}

public class tk2dButton : MonoBehaviour
{
}

public class tk2dSpriteCollectionData : MonoBehaviour
{
}
