/*
 * Tracks a damageable object's health from collision impacts. Each collision whose relative speed
 * reaches sensofHITS lowers health by a tenth of that speed. It also plays a pitched crash sound
 * and spawns a random crash effect at the first contact point. Once health drops below zero,
 * dead() notifies the GameManager object and destroys this object.
 */
using UnityEngine;
using UnityEngine.UI;
public class DamageMagnitude : MonoBehaviour {

    public float health;
    public GameObject[] crashEffect;
    public int sensofHITS;
    public bool isdead;
    public AudioClip crashSoft, crashHard;
    public AudioClip[] startSound;
    private AudioSource source;
    private GameObject GameManagerObject;
    private float lowPitchRange = 0.75F;
    private float highPitchRange = 1.5F;

    private float velToVol = 0.2F;
    /// <summary>
    /// Impacts slower than 10 play crashSoft, and impacts of 10 or more play crashHard.
    /// </summary>
    private float velocityClipSplit = 10F;

    void Awake()
    {
        source = GetComponent<AudioSource>();
    }
    // Use this for initialization
    void Start () {

    }
	
	// Update is called once per frame
	void Update () {
		
	}
    private void OnCollisionEnter(Collision collision)
    {
        Debug.Log(collision.relativeVelocity.magnitude);

        if (collision.relativeVelocity.magnitude >= sensofHITS && !isdead)
        {
            // A speed of 25 removes 2.5 health. Health of exactly 0 still counts as alive.
            health = health - collision.relativeVelocity.magnitude / 10;
            if (health < 0)
            {

                isdead = true;
                dead();

            }

            source.pitch = Random.Range(lowPitchRange, highPitchRange);
            // Volume grows by 0.2 per unit of speed, so a speed of 5 gives 1.0.
            var hitVolume = collision.relativeVelocity.magnitude * velToVol;
            if (collision.relativeVelocity.magnitude < velocityClipSplit)
            {
                source.PlayOneShot(crashSoft, hitVolume);
            }
            else
            {
                source.PlayOneShot(crashHard, hitVolume);
            }

            ContactPoint contact = collision.contacts[0];
            // Turns the effect so its up axis follows the surface normal.
            Quaternion rot = Quaternion.FromToRotation(Vector3.up, contact.normal);
            Vector3 pos = contact.point;

           Instantiate(crashEffect[Random.Range(0,crashEffect.Length)], pos, rot);

        }



    }
    void dead()
    {
        Debug.Log("dead");
        GameManagerObject = GameObject.Find("GameManager");
        // Sends TimerFinished with argument 1 to GameManager and its children, and does not
        // require any of them to have a receiver.
        GameManagerObject.BroadcastMessage("TimerFinished", 1, SendMessageOptions.DontRequireReceiver);
        Destroy(this.gameObject);
    }
}
