/*
 * Runs a fighter that casts a line ahead of itself each frame. If that line hits an opponent and
 * no attack is running, it starts a timed attack coroutine; if nothing is hit, the actor walks
 * forward when moveForward is set. Start picks the direction, the actor's own layer and the target
 * layer from its type. The isAttacking flag, held by the coroutine, blocks both overlapping
 * attacks and movement. Walking past the player limit removes the actor and advances the floor.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;
using System.Collections.Generic;

public class ActorCtrl : MonoBehaviour
{
    [SerializeField]
    private Animator myAnimator;
    private LayerMask opponentLayer;

    public ActorType type;

    public int lv;
    public int hp;
    public int atk;
    public int def;
    public float speed;
    public float frq;
    public float atkRange; //attack range
    public bool opponentInRange;
    public bool moveForward;

    private Vector3 dir;
    private bool isAttacking;

    void Start()
    {
        myAnimator = GetComponent<Animator>();

        // Only PLAYER and ENEMY are handled; any other type leaves dir at zero and the opponent
        // mask empty, so the linecast finds nothing.
        switch(type)
        {
            case ActorType.PLAYER :
                dir = Vector3.right;
                this.gameObject.layer = LayerMask.NameToLayer("player");
                opponentLayer = LayerMask.GetMask("enemy");
                break;
            case ActorType.ENEMY :
                dir = Vector3.left;
                this.gameObject.layer = LayerMask.NameToLayer("enemy");
                opponentLayer = LayerMask.GetMask("player");
                break;
        }

    }

    void Update()
    {
        RaycastHit2D hitPos = findEnemy();

        if (hitPos.collider != null)
        {
            if (!isAttacking)
            {
                doAttack(hitPos.transform.GetComponent<ActorCtrl>());
            }
        }
        else
        {
            if (!isAttacking)
            {
                if (moveForward)
                {
                    doMove();
                }
            }
        }
    }

    public void doMove()
    {
        transform.Translate(dir * speed * Time.deltaTime);

        //End of floor.Gotonextfloor
        if (transform.position.x > EntityManager.Instance.playerDestroyPos.x)
        {
            gotoNextFloor();
        }
    }

    public void doAttack(ActorCtrl ac)
    {
        myAnimator.SetTrigger("attack");

        StartCoroutine(doAttackAsync(ac));   
    }

    public void gotoNextFloor()
    {
        EntityManager.Instance.destroyActor(this.gameObject);

        GameManager.Instance.addFloor();
    }

    public void takeDamage(int num)
    {
        // A hit makes the actor start advancing even if moveForward was off.
        moveForward = true;
        hp = hp - num;

        if (hp <= 0)
        {
            hp = 0;

            EntityManager.Instance.destroyActor(this.gameObject);
        }
    }

    public RaycastHit2D findEnemy()
    {
        // The cast starts 0.2 units above the pivot; a player at x=3 with atkRange 1.5 checks from
        // x=3 to x=4.5.
        Vector2 initialPos = Vector2.up * 0.2f;
        Vector2 vec1 = (Vector2)transform.position + initialPos;
        Vector2 vec2 = vec1 + (Vector2)dir * atkRange;
        RaycastHit2D hit = Physics2D.Linecast(vec1, vec2, opponentLayer);
        Debug.DrawLine(vec1, vec2);

        return hit;
    }

    public IEnumerator doAttackAsync(ActorCtrl ac)
    {
        isAttacking = true;

        // Damage lands 0.2 s after the animation trigger. A missing target, or one destroyed
        // meanwhile (it compares equal to null in Unity), only produces a log.
        yield return new WaitForSeconds(0.2f);

        if(ac != null)
        {
            ac.takeDamage(atk);
        }
        else
        {
            Debug.Log("no target to attack!!");
        }

        yield return new WaitForSeconds(frq);

        isAttacking = false;
    }

    public void setPos(float posX)
    {
        Vector3 pos = transform.position;
        pos.x = posX;
        this.transform.position = pos;
    }

}
