/*
 * Stage player on top of CharaObject. It is clamped to the screen's right edge and marked not
 * alive while it lies wholly left of the scrolled window. After 60 off-screen counts in a row it
 * gets a miss flag, which freezes its movement until initMiss.
 */
namespace MyChabudai
{
    /// <summary>
    /// プレイヤー　画面外にいた時間で失敗を判定する
    /// </summary>
    class Player : CharaObject
    {
        int missCount;  // 続けて画面外にいるカウント
        int missFlag;   // 失敗したかどうか？

        // ステージ開始時
        public int initMiss()
        {
            missCount = 0;
            missFlag = 0;
            return 1;
        }

        // 画面外にいる間だけ数える　60フレーム続いたら失敗
        public int plusMissCount()
        {
            // The alive flag doubles as an on-screen flag; PlayerMove sets it.
            if (getIsLife() == 0)
            {
                missCount++;
                if (missCount >= 60)
                {
                    // Once set, the flag stays until initMiss, even if the player returns.
                    missFlag = 1;
                }
            }
            else
            {
                missCount = 0;
            }
            return 1;
        }

        public int getMissFlag()
        {
            return missFlag;
        }

        /// <summary>
        /// ステージでの移動　画面の右端は越えない　スクロールに置いていかれたら画面外
        /// </summary>
        public int PlayerMove(float iMoveX, MapRead mapObj)
        {
            // A missed player stays put, so its alive flag also stays as it was.
            if (missFlag == 1)
            {
                return 1;
            }

            moveX(iMoveX);
            if (getX() + getW() > mapObj.getScrollX() + MapRead.SCREEN_WIDTH)
            {
                // Keeps x + w at or below scrollX + 800.
                setX(mapObj.getScrollX() + MapRead.SCREEN_WIDTH - getW());
            }

            // Off-screen only when the right edge is strictly left of the scroll; touching it
            // still counts as on screen.
            if (getX() + getW() < mapObj.getScrollX())
            {
                setIsLife(0);
            }
            else
            {
                setIsLife(1);
            }
            return 1;
        }
    }
}
