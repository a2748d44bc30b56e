/*
 * Exposes the last Tunnel to start through instance. Reset clears buildingActive and unparents the
 * object, which keeps its world position.
 */
using UnityEngine;

public class Tunnel : MonoBehaviour
{

    [HideInInspector]
    public bool buildingActive;

    [HideInInspector]
    public int buildIndex;

    public static Tunnel instance;

    #region Unity messages

    // Use this for initialization
    void Start()
    {
        instance = this;
    }

    #endregion

    #region class methods

    public void Reset()
    {
        buildingActive = false;
        transform.parent = null;
    }

    #endregion
}
