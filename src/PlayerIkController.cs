/*
 * Pins the character's hands to two scene objects during Unity's IK pass. On each IK callback,
 * unless the dead flag is set, it sets position and rotation weights for both hands, then copies
 * each target's world position and rotation into the animator.
 */
using UnityEngine;

public class PlayerIkController : MonoBehaviour
{
    public GameObject righhandpos;
    public GameObject Lefthandpos;
    public Animator Currentanim;
    public bool IsDead;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnAnimatorIK()
    {
        // When dead, the method returns before touching any IK goal, so neither target object is
        // read then.
        if (IsDead)
        {
            
            return;
        }
         
        Currentanim.SetIKPositionWeight(AvatarIKGoal.LeftHand        , 15);
        Currentanim.SetIKPositionWeight(AvatarIKGoal.RightHand, 15);

        // The right hand follows righhandpos and the left hand follows Lefthandpos, so both
        // references must be assigned while alive.
        Currentanim.SetIKPosition(AvatarIKGoal.RightHand          , righhandpos.transform.position);
        Currentanim.SetIKPosition(AvatarIKGoal.LeftHand, Lefthandpos.transform.position);

        Currentanim.SetIKRotationWeight(AvatarIKGoal.LeftHand        , 5);
        Currentanim.SetIKRotationWeight(AvatarIKGoal.RightHand, 5);

        Currentanim.SetIKRotation(AvatarIKGoal.RightHand          , righhandpos.transform.rotation);
        Currentanim.SetIKRotation(AvatarIKGoal.LeftHand, Lefthandpos.transform.rotation);
    }
}
