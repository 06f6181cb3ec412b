/*
 * Hides a shop button after its purchase is recorded in the shared store flags. Type 1 follows
 * StorePause and type 2 follows StoreNoAds.
 */
using UnityEngine;
using UnityEngine.Purchasing;

public class _debug_disable_shop_button : MonoBehaviour
{
    public int type;

	void Update () {

        if (gameVaraibles.StorePause== true)
        {
            if (type==1) {
                this.gameObject.SetActive(false);
                }
        }

        if (gameVaraibles.StoreNoAds == true)
        {
            if (type == 2)
            {
                this.gameObject.SetActive(false);
            }
        }
    }
}
