using UnityEngine;

public class WallScript : MonoBehaviour {

    public GameObject[] wallParts; //these are the squares that make up the broken block that is spawned when the block is entirely destroyed, should be around 5 or 6 of them
	public SpriteRenderer spriteRenderer;
	public Sprite[] states; //different images that indicate how destroyed the block currently is

    /// <summary>
    /// life must be between 0 and states.Length. Life 1 shows states[0], and 0 swaps the sprite for
    /// the broken pieces.
    /// </summary>
    public void StartAnimation(int life)
    {
		if (life == 0) {
			for (int i = 0; i < wallParts.Length; i++) {
				wallParts [i].SetActive (true); //activate all the little squares to make sure they look like they are destroyed
			}
			spriteRenderer.gameObject.SetActive (false);
		}
		else //if the player hasn't destroyed it yet
		{
			spriteRenderer.sprite = states [life -1];
			// Loaded from a Resources folder, so the prefab must sit under Resources/Objects.
			GameObject tempParticle = Instantiate (Resources.Load<GameObject> ("Objects/Poof_Bomb_Box"));
            tempParticle.transform.position = gameObject.transform.position;
			// The effect is removed after 3 seconds.
			Destroy (tempParticle, 3.0f);
		}
    }	
}
