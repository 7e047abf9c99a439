/*
 * Tracks two timed stage outcomes in shared static state: a failure, when all four players have
 * their miss flag set, and a clear, when map scrolling has stopped and no big enemies remain. Each
 * outcome has a flag and a counter. StateCount advances both counters on every call. When an
 * outcome's condition first holds, it sets that flag and rewinds the counter to 600, so 200 calls
 * later the counter reaches 800 and the outcome fires once. The init methods reset a flag so the
 * outcome can be detected again.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using MyChabudai;

namespace MyChabudai
{
    /// <summary>
    /// プレイヤーの状態を取得する
    /// </summary>
    static class PlayerState
    {

        // めり込みの状態を持たせたい
        public static int initPullout()
        {
            pullout_flag = 0;  // めり込みしていないかどうか？
            // 1000 sits above the trigger value 800, so an idle counter never fires an outcome;
            // only a rewind to 600 leads to 800.
            pullout_count = 1000;
            return 1;
        }

        // めり込みの状態を持たせたい
        public static int setPullout_flag(int ipullout_flag)
        {
            pullout_flag = ipullout_flag;
            return 1;
        }
        public static int getPullout_flag()
        {
            return pullout_flag;
        }
        // めり込みの状態を持たせたい
        public static int setPullout_count(int ipullout_count)
        {
            pullout_count = ipullout_count;
            return 1;
        }
        public static int getPullout_count()
        {
            return pullout_count;
        }
        public static int plusPullout_count()
        {
            pullout_count++;
            // Past 65535 the counter returns to 1000, never to 800, so wrapping cannot fire an
            // outcome.
            if ( pullout_count > 65535 )
            {
                pullout_count = 1000;  // 初期化
            }
            return 1;

        }

        // クリア状態処理をもたせたい
        public static int initClear()
        {
            clear_flag = 0;  // クリアしているかどうか？
            clear_count = 1000;
            return 1;
        }

        // クリアの状態を持たせたい
        public static int setClear_flag(int iclear_flag)
        {
            clear_flag = iclear_flag;
            return 1;
        }
        public static int getClear_flag()
        {
            return clear_flag;
        }
        // クリアの状態を持たせたい
        public static int setClear_count(int iclear_count)
        {
            clear_count = iclear_count;
            return 1;
        }
        public static int getClear_count()
        {
            return clear_count;
        }
        public static int plusClear_count()
        {
            clear_count++;
            if (clear_count > 65535)
            {
                clear_count = 1000;  // 初期化
            }
            return 1;

        }


        /// <summary>
        /// めり込みの判定をして、めり込み中の状態を計測する
        /// </summary>
        /// <returns></returns>
        public static int StateCount( Player[] playerObj, PlayerField playerFieldObj, MapRead mapObj, MapFieldRead mapFieldObj, EnemyObjectManager charaObj)
        {
            // プレイヤーの失敗カウントを進める
            playerObj[0].plusMissCount();  // プレイヤーのカウントを増やす
            // Indexes 0 to 3 are read directly, so the array must hold at least four players.
            playerObj[1].plusMissCount();  // プレイヤーのカウントを増やす
            playerObj[2].plusMissCount();  // プレイヤーのカウントを増やす
            playerObj[3].plusMissCount();  // プレイヤーのカウントを増やす


            // めり込みカウント
            plusPullout_count();

            // クリアカウント
            plusClear_count();

            bool pullout_flagcheck;
            bool player0_missflagcheck = (playerObj[0].getMissFlag() == 1);
            bool player1_missflagcheck = (playerObj[1].getMissFlag() == 1);
            bool player2_missflagcheck = (playerObj[2].getMissFlag() == 1);
            bool player3_missflagcheck = (playerObj[3].getMissFlag() == 1);
            // Failure needs every player missed; a single player still in play keeps this false.
            if ((player0_missflagcheck) && (player1_missflagcheck) && (player2_missflagcheck) && (player3_missflagcheck))
            {
                pullout_flagcheck = true;
            }
            else
            {
                pullout_flagcheck = false;
            }

            int checkEnemyBigNum = charaObj.getCurrentBigNum();
            // Clear requires the big-enemy count to be zero or below.
            bool currentcountoverflagcheck = (checkEnemyBigNum <= 0);
            // While the flag is 1, the condition is not rechecked, so the counter keeps running
            // from its rewind and 800 is reached only once.
            if (pullout_flag == 0)
            {
                if ((pullout_flagcheck) )
                {
                    // めり込みフラグ処理
                    pullout_flag = 1;  // めり込みしているかどうか？
                    // Worked example: the flag is set with count 600; later calls increment it to
                    // 601, 602, and so on, and the 200th later call sees 800.
                    pullout_count = 600;
                }
            }
            // めり込み中にタイマーが回っただろう
            if (pullout_count == 800 )
            {
                // 戻す処理
                mapFieldObj.SetPlayerPosition(playerFieldObj, 0);  // プレイヤーの状態を0スタート  失敗やり直し
                // The failure outcome moves the player back with mode 0 and then switches the app
                // state to the stage-failure init.
                AppState.pro_seigyo = AppState.MAIN_GAME_STAGE_FAIL_INIT;  // やり直し

            }

            // クリア処理
            bool scrollflagcheck = (mapObj.getScrollStopFlag() == 1);  // スクロールが止まったかどうか　マップ全て？
            // This is the same latch-and-rewind pattern as for failure, using the clear pair.
            if (clear_flag == 0)
            {
                if (scrollflagcheck)
                {
                    if (currentcountoverflagcheck)
                    {
                        // クリアフラグ処理
                        clear_flag = 1;  // クリアしているかどうか？
                        clear_count = 600;
                    }
                }
            }

            // クリアステージが決まっている
            if (getClear_count() == 800)
            {
                // クリア時のプレイヤー位置を設定
                mapFieldObj.SetPlayerPosition(playerFieldObj, 1);

                // クリアステージのフラグをONにする
                playerFieldObj.SetClearStageFlag( mapObj.getStageNo(), 1);

                // The player position and the stage's clear flag are set before the app state
                // switches to the stage-clear init.
                AppState.pro_seigyo = AppState.MAIN_GAME_STAGE_CLEAR_INIT; // クリア処理 

            }


            // The method always returns 1, like the setters, so the result carries no status.
            return 1;
        }


        /// <summary>
        /// Each flag is 0 for not yet happened and 1 once latched; only set or init calls clear it.
        /// </summary>
        static int pullout_flag = 0;  // めり込みしているかどうか？
        static int pullout_count = 1000; // めり込みのカウント
        static int clear_flag = 0;  // クリアしたかどうか？
        static int clear_count = 1000; // クリアしているカウント


    }
}
