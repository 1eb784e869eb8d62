/*
 * Keeps a single scene-wide manager that spawns a floor's enemies and bosses through
 * EntityManager, using IDs from DatabaseManager. It also applies group actions to the enemies
 * EntityManager currently lists. Awake builds a pool of 18 spawn x-positions, which spawnEnemies
 * reshuffles on each call.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System;

public class EnemyManager : MonoBehaviour {

    private static EnemyManager instance = null;
    public static EnemyManager Instance {
        get {
            return instance;
        }
    }

    

    public List<float> spawnPosXList = new List<float>();
    public EnemyCtrl currentBossEnemyCtrl = new EnemyCtrl();

    private void Awake() {

        if (instance == null) {
            instance = this;
        }
        else {
            Destroy(gameObject);
        }

        for(int i = 0; i < 18; i++) {
            // Positions step by 0.2, from -1.6 (i = 0) to 1.8 (i = 17).
            spawnPosXList.Add(i*0.2f - 1.6f);
        }
    }

    public void spawnEnemies(int floorNum) {
        // Ordering by fresh Guids shuffles the pool, so the first enemySpawnNum entries are
        // distinct random positions.
        spawnPosXList = spawnPosXList.OrderBy(i => Guid.NewGuid()).ToList();

        // The integer Range excludes its upper bound, giving 2 to 10 enemies, so at most 10 of the
        // 18 positions are used.
        var enemySpawnNum = UnityEngine.Random.Range(2, 11);
        var possibleEnemyIDs = DatabaseManager.Instance.getEnemyIDs(floorNum);
        var possibleBossIDs = DatabaseManager.Instance.getBossIDs(floorNum);

        for ( int i = 0; i < enemySpawnNum; i++) {
            spawnEnemy(possibleEnemyIDs[UnityEngine.Random.Range(0, possibleEnemyIDs.Count)], spawnPosXList[i]);
        }

        // Floors 10, 20, 30 and so on also get one boss at x = 2.
        if (floorNum%10 == 0) {
            spawnBoss(possibleBossIDs[UnityEngine.Random.Range(0, possibleBossIDs.Count)], 2f);
        }

        // After more than 550 defeats, while fewer than 3 of item 90203 are held, actor 90001
        // spawns at x = 2.4 and the defeat count resets.
        if (PlayerManager.Instance.defeatedEnemyNum > 550 && ItemManager.Instance.getItemNum(90203) < 3) {
            EntityManager.Instance.spawnEnemyActor(90001, Vector3.right * 2.4f, 2);
            PlayerManager.Instance.defeatedEnemyNum = 0;
        }
    }

    public void spawnEnemy(int id, float posX) {
        EntityManager.Instance.spawnEnemyActor(id, Vector3.right * posX);
    }

    public void spawnBoss(int id, float posX) {
        EntityManager.Instance.spawnBossActor(id, Vector3.right * posX);
    }

    /// <summary>
    /// Spawns like the short overload, then replaces the actor's status with the given values and
    /// returns it.
    /// </summary>
    public EnemyCtrl spawnEnemy(int id, float posX, int hp, int atk, int def) {
        var spawnedEnemy = EntityManager.Instance.spawnEnemyActor(id, Vector3.right * posX);
        spawnedEnemy.overwriteStatus(hp, atk, def);
        return spawnedEnemy;
    }

    public EnemyCtrl spawnBoss(int id, float posX, int hp, int atk, int def) {
        var spawnedEnemy = EntityManager.Instance.spawnBossActor(id, Vector3.right * posX);
        spawnedEnemy.overwriteStatus(hp, atk, def);
        return spawnedEnemy;
    }

    public void damageAllEnemies(AtkAttr aa) {
        var enemyList = EntityManager.Instance.getCurrentEnemyCtrlList();

        foreach (var enemy in enemyList) {
            enemy.takeDamage(aa, true, PlayerManager.Instance.extraRangeHit);
        }
    }

    public void moveAllEnemies() {
        var enemyList = EntityManager.Instance.getCurrentEnemyCtrlList();

        foreach (var enemy in enemyList) {
            // Only sets the flag; each EnemyCtrl acts on it.
            enemy.moveForward = true;
        }
    }
}
