/*
 * Keeps a fixed pool of eight enemies. Each stage start clears the pool and places one 64x64 big
 * enemy with 10 life at the map's right end. EnemyUpdate runs every frame: it counts down damage
 * timers and counts the live big enemies that have entered the visible window. EnemyAttack damages
 * overlapping enemies that are not flashing, and EnemyDraw draws the live ones shifted by the
 * scroll. getCurrentBigNum returns what the most recent EnemyUpdate counted, so it lags attacks
 * until the next update.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace MyChabudai
{
    /// <summary>
    /// 敵の管理　ステージごとにマップの右端に大きい敵を一体置く
    /// </summary>
    class EnemyObjectManager
    {
        EnemyObject[] enemyObj;

        int enemyMaxNo = 8;     // 敵の最大数
        int currentBigNum = 0;  // 画面に出てきた大きい敵の数

        // コンストラクタ
        public EnemyObjectManager()
        {
            enemyObj = new EnemyObject[enemyMaxNo];
            for (int i = 0; i < enemyMaxNo; i++)
            {
                enemyObj[i] = new EnemyObject();
            }
        }

        // ステージ開始　大きい敵をマップの右端に置く
        public int EnemyInit()
        {
            for (int i = 0; i < enemyMaxNo; i++)
            {
                enemyObj[i].CharaFree();
            }
            currentBigNum = 0;

            enemyObj[0].setKind(1);
            enemyObj[0].setW(64);
            enemyObj[0].setH(64);
            enemyObj[0].setLife(10);
            enemyObj[0].setMaxLife(10);
            // X = 1600 - 64 = 1536 puts the right edge on the map's end; Y = 480 - 112 = 368.
            enemyObj[0].setLocate(MapRead.MAP_WIDTH - 64, MapRead.SCREEN_HEIGHT - 112);
            enemyObj[0].setIsLife(1);
            return 1;
        }

        // 毎フレーム　点滅タイムを減らし、画面に出てきた大きい敵を数える
        public int EnemyUpdate(MapRead mapObj)
        {
            // The count is rebuilt each call, so a big enemy freed by EnemyAttack drops it back to
            // 0 on the next update.
            currentBigNum = 0;
            for (int i = 0; i < enemyMaxNo; i++)
            {
                if (enemyObj[i].getIsLife() == 1)
                {
                    enemyObj[i].minusDamageTime(1);
                    // The test is on the left edge only: x 1536 counts once 1536 < scrollX + 800,
                    // which first holds at scroll 737.
                    if (enemyObj[i].getKind() == 1 && enemyObj[i].getX() < mapObj.getScrollX() + MapRead.SCREEN_WIDTH)
                    {
                        currentBigNum++;
                    }
                }
            }
            return 1;
        }

        // プレイヤーの攻撃　重なっていて点滅中でない敵に当たる
        public int EnemyAttack(Player playerObj)
        {
            // The player and enemy rectangles are both in map coordinates, so no scroll correction
            // is needed for the overlap test.
            Rectangle playerRect = new Rectangle((int)playerObj.getX(), (int)playerObj.getY(), playerObj.getW(), playerObj.getH());
            for (int i = 0; i < enemyMaxNo; i++)
            {
                Rectangle enemyRect = new Rectangle((int)enemyObj[i].getX(), (int)enemyObj[i].getY(), enemyObj[i].getW(), enemyObj[i].getH());
                // A damage time of 30 blocks further hits until 30 EnemyUpdate calls have counted
                // it back to 0, even if the attack is held every frame.
                if (enemyObj[i].getIsLife() == 1 && enemyObj[i].getDamageTime() == 0 && playerRect.Intersects(enemyRect))
                {
                    enemyObj[i].minusLife(playerObj.getPower());
                    enemyObj[i].setDamageTime(30);
                    // minusLife stops at 0, so the equality check catches a hit that overshoots
                    // the remaining life.
                    if (enemyObj[i].getLife() == 0)
                    {
                        enemyObj[i].CharaFree();  // 倒した
                    }
                }
            }
            return 1;
        }

        public int getCurrentBigNum()
        {
            return currentBigNum;
        }

        // 生きている敵を描く　点滅タイム中は点滅する
        public int EnemyDraw(SpriteBatch spriteBatch, Texture2D texture, MapRead mapObj)
        {
            for (int i = 0; i < enemyMaxNo; i++)
            {
                // The enemy shows for 4 frames and hides for 4: damage time 30 gives 30/4 = 7
                // (odd, hidden), 24 to 27 give 6 (shown), and 0 always shows.
                if (enemyObj[i].getIsLife() == 1 && (enemyObj[i].getDamageTime() / 4) % 2 == 0)
                {
                    // Subtracting the scroll turns the map x into a screen x.
                    spriteBatch.Draw(texture, new Rectangle((int)enemyObj[i].getX() - mapObj.getScrollX(), (int)enemyObj[i].getY(), enemyObj[i].getW(), enemyObj[i].getH()), Color.Black);
                }
            }
            return 1;
        }
    }
}
