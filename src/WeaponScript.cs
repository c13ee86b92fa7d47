using UnityEngine;
/*
* This script would handle the weapon shooting for each of the weapon attached to 
* the apachie game object.
*/
public class WeaponScript : MonoBehaviour {

    // allows for different weapons to shoot different shot
	public Transform[] shotPrefab;
    // start point position for each weapon 
	public Vector3 StartPrefabPoint,StartPrefabPoint2,StartPrefabPoint3,StartPrefabPoint4;
    /// <summary>
    /// Beam weapons are objects toggled on and off, not spawned shots.
    /// </summary>
    public GameObject laser, deathRay;
    // the weapon to shoot
	public int weaponIndex;
	private float shootCooldown;
	public float shootingRate = 0.25f;
    public void OnEnable()
    {
        // Indexes 7 and 8 are beams, turned on when the weapon is enabled; they fire nothing in
        // Attack.
        if(weaponIndex==7)
        {
            deathRay.SetActive(true);
        }
        else if(weaponIndex==8)
        {
            laser.SetActive(true);
        }
    }
    /*
     * disable all the beams   
     * laser ,deathray and all other game objects [non bullets] since the weapon index can change in game play
     * since the player can switch weapon on the game play
     */
    public void OnDisable()
    {
        deathRay.SetActive(false);
        laser.SetActive(false);
    }
	
	void Start () {
		shootCooldown = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// Cooldown counts down in seconds; the shot fires once it reaches zero or below.
		if (shootCooldown > 0) {
			shootCooldown -= Time.deltaTime;
		}

		if (CanAttack) {
			Attack ();
		}
	}
	public void Attack()
	{
		if (CanAttack)
		{
			// Reset before spawning, so one Attack call produces at most one volley per
			// shootingRate.
			shootCooldown = shootingRate;
			// Index 1 fires one shot, 0 and 2 fire two, 3 to 6 fire one from the third point;
			// other indexes only restart the cooldown.
			if (weaponIndex == 1)
			{
				Transform shotTransform = Instantiate(shotPrefab[weaponIndex]);
				shotTransform.position = StartPrefabPoint2;    
			}
            else if( weaponIndex == 0 || weaponIndex == 2)
            {
                Transform shotTransform = Instantiate(shotPrefab[weaponIndex]);
                shotTransform.position = StartPrefabPoint;
                Transform shotTransform2 = Instantiate(shotPrefab[weaponIndex]);
                shotTransform2.position = StartPrefabPoint2;
            }
            else if(weaponIndex == 3 || weaponIndex == 4 || weaponIndex == 5 || weaponIndex == 6)
            {
                Transform shotTransform = Instantiate(shotPrefab[weaponIndex]);
                shotTransform.position = StartPrefabPoint3;
            }
		}
	}
	public bool CanAttack 
	{
		get
		{
			return shootCooldown <= 0f;
		}
	}
}
