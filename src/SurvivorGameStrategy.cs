/*
 * Lazily created singleton whose getNextRandomPlane passes the total score to Util.getPlanebyScore
 * and returns that plane unchanged.
 */
using UnityEngine;

public class SurvivorGameStrategy
{
    
    static private SurvivorGameStrategy  instance;
    
    private SurvivorGameStrategy()
    {
    }





    public static SurvivorGameStrategy getInstance()
    {
        
        if (instance == null)
        {
            instance = new SurvivorGameStrategy();
        }
        return instance;
    }
    
    public EnemyPlanes getNextRandomPlane(int totalScore)
    {

        return Util.getPlanebyScore(totalScore);
    }
    
    
}
