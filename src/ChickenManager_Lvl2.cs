using UnityEngine;
using System.Collections;

/// <summary>
/// A controller to manage the movement of the ball based on touch input.
/// </summary>
public class ChickenManager_Lvl2 : MonoBehaviour
{
	public bool godMode, autoRetry, playingLevel1, playingLevel2, playingLevel3, pauseSong;
	
	public bool showAds;
	
	public bool showinterstitial;
	
    public Vector3 gravity;
	
    public Vector3 flapVelocity;
	
    public float maxSpeed = 5f;
	
    public float forwardSpeed = 5f;
	
	private static ChickenManager_Lvl2 myInstance;
	
	public GameObject HealthBar;
	public GameObject ClassicSkin;
	public GameObject GoldenSkin;
	public GameObject WolfSkin;
	public GameObject LizardSkin;
	public GameObject RockSkin;
	public GameObject PrincessSkin;
	public GameObject GoldenPrincessSkin;
	public GameObject GentlemanSkin;
	public GameObject GoldenGentlemanSkin;
	public GameObject RoostedSkin;
	public GameObject GoldenRoostedSkin;
	public GameObject DeadOption;
	
	public bool touched = false;
	
    private Vector3 velocity = Vector3.zero;

    /// <summary>
    /// Has the player hit the flap button?
    /// </summary>
    private bool didFlap = false;
	private float deathCooldown;
	
    private Animator animator;
	
    private bool dead = false;

    public static ChickenManager_Lvl2 Instance {
		get {
			if(myInstance == null) {
				myInstance = FindObjectOfType(typeof(ChickenManager_Lvl2)) as ChickenManager_Lvl2;
			}
			return myInstance;
		}
		
	}

	/// <summary>
	/// Awake this instance.
	/// </summary>
	void Awake () {
    
	}
	/// <summary>
	/// Use this for initialization
	/// </summary>
	void Start ()
    
	{
		
		BannerAd.Instance.game_play = true;
		BannerAd.Instance.main_menu = false;
		
			// Each skin check reads its own saved flag; the Golden variants replace the plain ones
			// only once unlocked.
			if(PlayerPrefsX.GetBool("ClassicSelected") && !Memory.Instance.GoldenUnlocked){
				ClassicSkin.SetActive(true);
			}
			
			if(PlayerPrefsX.GetBool("ClassicSelected") && Memory.Instance.GoldenUnlocked){
				GoldenSkin.SetActive(true);
			}
	
			if(PlayerPrefsX.GetBool("WolfSelected")){
				WolfSkin.SetActive(true);
			}
			
			if(PlayerPrefsX.GetBool("PrincessSelected") && !Memory.Instance.GoldenPrincessUnlocked){
				PrincessSkin.SetActive(true);
			}
			
			if(PlayerPrefsX.GetBool("PrincessSelected") && Memory.Instance.GoldenPrincessUnlocked){
				GoldenPrincessSkin.SetActive(true);
			}
			
			if(PlayerPrefsX.GetBool("GentlemanSelected") && !Memory.Instance.GoldenGentlemanUnlocked){
				GentlemanSkin.SetActive(true);
			}
			
			if(PlayerPrefsX.GetBool("GentlemanSelected") && Memory.Instance.GoldenGentlemanUnlocked){
				GoldenGentlemanSkin.SetActive(true);
			}
			
			if(PlayerPrefsX.GetBool("RoostedSelected") && !Memory.Instance.GoldenRoostedUnlocked){
				RoostedSkin.SetActive(true);
			}
			
			if(PlayerPrefsX.GetBool("RoostedSelected") && Memory.Instance.GoldenRoostedUnlocked){
				GoldenRoostedSkin.SetActive(true);
			}
	
			if(PlayerPrefsX.GetBool("LizardSelected")){
				LizardSkin.SetActive(true);
			}
	
			if(PlayerPrefsX.GetBool("RockSelected")){
				RockSkin.SetActive(true);
			}
		
		// The boss health bar stays hidden until the ForwardStopper trigger starts the battle.
		HealthBar.SetActive(false);
		
		// Resets the time scale, since a game-over screen from the last death leaves it at zero
		// across a scene reload.
		Time.timeScale = 1;

        // Find the chickanoid model's child object with the Animator attached.
        // This will let us play our flap animation on it.
        animator = this.transform.GetComponentInChildren<Animator>();
        if (animator == null) { Debug.LogError("Didn't find animator!"); }
		
				if(PlayerPrefsX.GetBool("AutoRetry")){
		autoRetry = true;
		}
		
		if(!PlayerPrefsX.GetBool("AutoRetry")){
		autoRetry = false;
		}

	
		pauseSong = false;
				
    }
/// <summary>
/// Called every frame.
/// </summary>
    void Update ()
    {
        // Touch input only arrives between frames, so it is latched here and consumed by the next
        // FixedUpdate.
        if (touched == true)
        {
            didFlap = true;
			
			touched = false;
        }
		
		// Re-read every frame so a change to the AutoRetry setting takes effect mid-level.
		if(PlayerPrefsX.GetBool("AutoRetry")){
		autoRetry = true;
		}
		
		if(!PlayerPrefsX.GetBool("AutoRetry")){
		autoRetry = false;
		}

    }

    void FixedUpdate()
    {
        // Once dead, the chicken stops moving and ignores flaps.
        if (this.dead == true) { return; }

        // Always move the character forwards.
        velocity.x = forwardSpeed;

        // Apply the force of gravity to our velocity on every FixedUpdate.
        velocity += (gravity * Time.deltaTime);

        // If the player has hit the flap button since the last FixedUpdate,
        // flap!
        if (didFlap)
        {
            animator.SetTrigger("DoFlap");
            this.didFlap = false;
			
            // Reset vertical velocity if the player is flapping downward.
            if (velocity.y < 0) { velocity.y = 0f; }

            // Apply our flap velocity.
            velocity += this.flapVelocity;
        }

        // Clamps the whole vector, so with forwardSpeed equal to maxSpeed (both 5) any vertical
        // speed also trims forward speed.
        velocity = Vector3.ClampMagnitude(velocity, this.maxSpeed);

        this.transform.position += velocity * Time.deltaTime;
    }

    void OnCollisionEnter2D(Collision2D other)
    {
        // Any of these tags kills the chicken unless godMode is on or it is already dead.
        if (other.gameObject.tag == "Destroy" || other.gameObject.tag == "Lizard" || other.gameObject.tag == "Wolf" || other.gameObject.tag == "FlameOrb"){
            if (!godMode && !this.dead){
                animator.SetTrigger("Death");  //  Play the "die" animation.
            
                this.dead = true;                   //  Mark the player as dead.
            
                this.audio.Play();                  //  There is a death sound always attached

                BannerAd.Instance.ad_should_hide = true;  //  Hide the banner

                // TimesDied is a lifetime total; TimesDiedforAd is the count EndAnimation checks
                // against 7 for the interstitial.
                Memory.Instance.TimesDied++;  // Total times died
				
				Memory.Instance.TimesDiedforAd++;  // Times died for ads
            
                velocity.x = 0f;            //  Stop moving forward.
		
                StartCoroutine(EndAnimation());    //  Pause the game
            }
		}
		
    }
	
	void OnTriggerEnter2D(Collider2D other){
		// Reaching the stopper halts scrolling and starts the boss fight for whichever level flag
		// was set by its boss.
		if(other.gameObject.tag == "ForwardStopper"){
			forwardSpeed = 0;
			HealthBar.SetActive(true);
			if(playingLevel1){BossWolfLife.Instance.battleStarted = true;}
			if(playingLevel2){LizardBossLife.Instance.battleStarted = true;}
			if(playingLevel3){FlameOrbBossLife.Instance.battleStarted = true;}
		}
		
	}
	
	 /// <summary>
	 /// The death counts pick the delay and the end screen; at exactly 7 deaths for ads an
	 /// interstitial is shown and auto-retry is skipped.
	 /// </summary>
	 IEnumerator EndAnimation(){
		
		// Normal deaths wait 0.3 s; exact milestone counts of 50 and 250 wait 1 s instead.
		if(Memory.Instance.TimesDied != 50 && Memory.Instance.TimesDied != 250 && Memory.Instance.TimesDiedforAd != 7 ){
		
			yield return new WaitForSeconds(.3f); // waits a little
			if(autoRetry){
				PlayerPrefs.Save();
				Application.LoadLevel (Application.loadedLevel);// resets it
			}
		
		
			 if(!autoRetry){
				PlayerPrefs.Save();
				pauseSong = true;
				showAds = true;
				// Freezing time also freezes this coroutine, so the game-over menu has to resume
				// or reload the level.
				Time.timeScale = 0f;
				DeadOption.SetActive(true);
			}
		}
		if(Memory.Instance.TimesDied == 50 && Memory.Instance.TimesDiedforAd != 7 ){
		
			yield return new WaitForSeconds(1f); // waits a little
			if(autoRetry){
				PlayerPrefs.Save();
				Application.LoadLevel (Application.loadedLevel);// resets it
			}
		
		
			if(!autoRetry){
				PlayerPrefs.Save();
				pauseSong = true;
				showAds = true;
				Time.timeScale = 0f;
				DeadOption.SetActive(true);
			}
		}
		if(Memory.Instance.TimesDied == 250 && Memory.Instance.TimesDiedforAd != 7 ){
		
			yield return new WaitForSeconds(1f); // waits a little
			if(autoRetry){
				PlayerPrefs.Save();
				Application.LoadLevel (Application.loadedLevel);// resets it
			}
		
		
			if(!autoRetry){
				PlayerPrefs.Save();
				pauseSong = true;
				showAds = true;
				Time.timeScale = 0f;
				DeadOption.SetActive(true);
			}
		}
		// At 7 deaths for ads the screen appears at once with no wait or reload.
		if(Memory.Instance.TimesDiedforAd == 7 ){
				PlayerPrefs.Save();
				pauseSong = true;
				showAds = true;
				showinterstitial = true;
				Time.timeScale = 0f;
				DeadOption.SetActive(true);
		}
	}

	
}
