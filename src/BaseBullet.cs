/*
 * Base projectile component that holds strike factor, firing rate and accuracy behind get/set
 * pairs. Bullet and Laser fill strikeFactor, and hit targets read it through getStrikeFactor.
 * Nothing here checks ranges, so zero or negative values pass through.
 */
using UnityEngine;

public class BaseBullet : MonoBehaviour {
    protected int strikeFactor;
    protected float firingRate;
    protected int accuracy;

    public BaseBullet()
    {
    }

    public int getStrikeFactor()
    {
        return strikeFactor;
    }

    public void setStrikeFactor(int strikeFactor)
    {
        this.strikeFactor = strikeFactor;
    }

    public float getFiringRate()
    {
        return firingRate;
    }

    public void setFiringRate(float firingRate)
    {
        this.firingRate = firingRate;
    }

    public int getAccuracy()
    {
        return accuracy;
    }

    public void setAccuracy(int accuracy)
    {
        this.accuracy = accuracy;
    }
}
