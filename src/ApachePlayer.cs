/*
 * Abstract player base built on Unit. It keeps coin, helipoint and bomb-index fields, leaves
 * score, coin and helipoint access to subclasses, and runs two sprite setup steps on Start.
 */
using UnityEngine;

public abstract class ApachePlayer : Unit
{
    protected int coins;

    protected int heliPoints;

    /// <summary>
    /// Starts at the last index of GameConstants.gBombArray, so that array must exist when an
    /// instance is created; an empty array gives -1.
    /// </summary>
    protected int bombIndex = GameConstants.gBombArray.Length - 1;

	
	public abstract int getScore();
	
	public abstract void setScore(int score);
	
	public abstract void setCoins(int coins);
	
	public abstract int getCoins();
	
	public abstract void setHeliPoints(int heliPoints);
	
	public abstract int getHeliPoints();
	

	protected ApachePlayer() {}
	
	private void Start()
    {
		initBlastSprite();
		initHitSprite();
	}
    private void initBlastSprite()
    {
       
    }
    private void initHitSprite()
    {
       
    }

    public void resetBombIndex() {
       
    }

    public void resetRocket() {
       
    }
}
