/*
 * Maps the character selections stored in PlayerPrefsX to projectile pools. Start activates the
 * pool object of every selected character. Each touch release then sets the shot flag on the
 * matching pool singleton, and picks the golden pool when Memory records that character's golden
 * version as unlocked. Each flag is tested on its own, so every set flag acts.
 */
using UnityEngine;

public class TouchShot : MonoBehaviour 
{
	public GameObject Shoot;
	public GameObject ShootBite;
	public GameObject ShootGentleman;
	public GameObject ShootPrincess;
	public GameObject ShootRaw;
	public GameObject ShootTongue;
	public GameObject ShootFireBall;
	
	// Use this for initialization
	void Start () 
	{
		//Set active the belong BulletPool to the character
		if(PlayerPrefsX.GetBool("ClassicSelected"))
		{
			Shoot.SetActive(true);
		}
		if(PlayerPrefsX.GetBool("GentlemanSelected"))
		{
			ShootGentleman.SetActive(true);
		}
		if(PlayerPrefsX.GetBool("PrincessSelected"))
		{
			ShootPrincess.SetActive(true);
		}
		if(PlayerPrefsX.GetBool("RoostedSelected"))
		{
			ShootRaw.SetActive(true);
		}
		if(PlayerPrefsX.GetBool("WolfSelected"))
		{
			ShootBite.SetActive(true);
		}
		if(PlayerPrefsX.GetBool("LizardSelected"))
		{
			ShootTongue.SetActive(true);
		}
		if(PlayerPrefsX.GetBool("RockSelected"))
		{
			ShootFireBall.SetActive(true);
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	
	//PopUp Attack button when you touch with the character selected on Chickrun level
	void OnTouchUp()
	{
		// The paired checks on GoldenUnlocked are complementary, so a Classic selection triggers
		// exactly one of the egg or golden-egg pools.
		if(PlayerPrefsX.GetBool("ClassicSelected") && !Memory.Instance.GoldenUnlocked)
		{
			EggShooterPool.Instance.shot = true;
		}
		
		if(PlayerPrefsX.GetBool("ClassicSelected") && Memory.Instance.GoldenUnlocked)
		{
			GoldenEggShooterPool.Instance.shot = true;
		}
		
		if(PlayerPrefsX.GetBool("GentlemanSelected") && !Memory.Instance.GoldenGentlemanUnlocked)
		{
			MoustacheShooterPool.Instance.shot = true;
		}
		
		if(PlayerPrefsX.GetBool("GentlemanSelected") && Memory.Instance.GoldenGentlemanUnlocked)
		{
			GoldenMoustacheShooterPool.Instance.shot = true;
		}
		
		if(PlayerPrefsX.GetBool("PrincessSelected") && !Memory.Instance.GoldenPrincessUnlocked)
		{
			// A pool reads this flag in its own Update; WandShooterPool clears it and activates
			// its first inactive projectile, so several touches in one frame fire once.
			WandShooterPool.Instance.shot = true;
		}
		
		if(PlayerPrefsX.GetBool("PrincessSelected") && Memory.Instance.GoldenPrincessUnlocked)
		{
			GoldenWandShooterPool.Instance.shot = true;
		}
		
		if(PlayerPrefsX.GetBool("RoostedSelected") && !Memory.Instance.GoldenRoostedUnlocked)
		{
			LegShooterPool.Instance.shot = true;
		}
		
		if(PlayerPrefsX.GetBool("RoostedSelected") && Memory.Instance.GoldenRoostedUnlocked)
		{
			GoldenLegShooterPool.Instance.shot = true;
		}
		
		// Wolf, Lizard and Rock have no golden pool and do not consult Memory.
		if(PlayerPrefsX.GetBool("WolfSelected"))
		{
			BiteShooterPool.Instance.shot = true;
		}

		if(PlayerPrefsX.GetBool("LizardSelected"))
		{
			TonguePool.Instance.shot = true;
		}
		
		if(PlayerPrefsX.GetBool("RockSelected"))
		{
			FireBallShooterPool.Instance.shot = true;
		}
	}	
}
