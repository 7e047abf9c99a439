/*
 * Steps stage frames in the same order as Game1's stage state and watches PlayerState.StateCount
 * switch AppState. It checks the fail path when players are left behind and the clear path after
 * the big enemy is beaten at the map's end. The constructor repeats stage init for stage 5 before
 * every test.
 */
using Xunit;

namespace MyChabudai.Tests
{
    // PlayerState と AppState は static なので、このクラスのテストは順に走る
    public class PlayerStateTests
    {
        Player[] players = { new Player(), new Player(), new Player(), new Player() };
        PlayerField playerField = new PlayerField();
        MapRead map = new MapRead();
        MapFieldRead mapField = new MapFieldRead();
        EnemyObjectManager enemies = new EnemyObjectManager();

        // Game1 のステージ開始と同じ
        public PlayerStateTests()
        {
            // Starting in the stage state lets the asserts see StateCount move it away.
            AppState.pro_seigyo = AppState.MAIN_GAME_STAGE;
            playerField.setStageNo(5);
            map.StageInit(5);
            foreach (Player p in players)
            {
                p.CharaFree();
                p.initMiss();
                // All four players start on one spot, unlike Game1's spacing.
                p.setLocate(16, 400);
                p.setPower(1);
                p.setIsLife(1);
            }
            enemies.EnemyInit();
            PlayerState.initPullout();
            PlayerState.initClear();
        }

        // Game1 のステージの1フレーム　プレイヤー0だけが動いて攻撃する
        void Frame(int iMoveX, bool iAttack)
        {
            // Scroll, move, attack, enemy update, then StateCount: the same order as Game1.
            map.plusScroll();
            for (int i = 0; i < 4; i++)
            {
                // The other players get a move of 0 but still go through PlayerMove, so their
                // alive flags follow the scroll.
                players[i].PlayerMove(i == 0 ? iMoveX : 0, map);
            }
            if (iAttack)
            {
                enemies.EnemyAttack(players[0]);
            }
            enemies.EnemyUpdate(map);
            PlayerState.StateCount(players, playerField, map, mapField, enemies);
        }

        [Fact]
        public void PlayersLeftBehindFailTheStageAfter60And200Frames()
        {
            foreach (Player p in players)
            {
                // With width 32, x -40 puts the right edge at -8, left of scroll 0, so every
                // player is off screen from the first frame.
                p.setX(-40);
            }
            // The fail comes on frame 260, which is 60 frames to miss and then 200 more.
            for (int i = 0; i < 259; i++)
            {
                Frame(0, false);
            }
            Assert.Equal(AppState.MAIN_GAME_STAGE, AppState.pro_seigyo);

            Frame(0, false);
            Assert.Equal(AppState.MAIN_GAME_STAGE_FAIL_INIT, AppState.pro_seigyo);
            // Failing leaves the stage number alone and the field marker on stage 5's spot.
            Assert.Equal(5, playerField.getStageNo());
            Assert.Equal(mapField.getStageX(5), playerField.getX());
            Assert.Equal(mapField.getStageY(5), playerField.getY());
        }

        [Fact]
        public void APlayerBackOnScreenWithin60FramesKeepsTheStageGoing()
        {
            foreach (Player p in players)
            {
                p.setX(-40);
            }
            for (int i = 1; i <= 400; i++)
            {
                // Every 50th frame player 0 is put at scrollX + 100, inside the window, so its
                // off-screen run never reaches 60.
                players[0].setX(i % 50 == 0 ? map.getScrollX() + 100 : -40);
                Frame(0, false);
            }
            Assert.Equal(0, players[0].getMissFlag());
            Assert.Equal(1, players[1].getMissFlag());
            // One player who has not missed keeps the stage going after 400 frames, while the
            // others have missed.
            Assert.Equal(AppState.MAIN_GAME_STAGE, AppState.pro_seigyo);
        }

        [Fact]
        public void BeatingTheBigEnemyAtTheMapsEndClearsTheStageAfter200Frames()
        {
            while (map.getScrollStopFlag() == 0)
            {
                // Moving 2 against a scroll of 1 pins player 0 at the right edge; the other
                // players fall behind.
                Frame(2, false);
            }
            // At scroll 800 this is x 1568, which overlaps the big enemy's 1536 to 1600.
            Assert.Equal(map.getScrollX() + MapRead.SCREEN_WIDTH - 32, players[0].getX());
            while (enemies.getCurrentBigNum() > 0)
            {
                // Attacking every frame still needs 10 hits spaced 30 frames apart before the
                // count drops to 0.
                Frame(0, true);
            }
            for (int i = 0; i < 199; i++)
            {
                Frame(0, false);
            }
            // After the kill 199 frames leave the stage running, and the 200th clears it.
            Assert.Equal(AppState.MAIN_GAME_STAGE, AppState.pro_seigyo);

            Frame(0, false);
            Assert.Equal(AppState.MAIN_GAME_STAGE_CLEAR_INIT, AppState.pro_seigyo);
            Assert.Equal(1, playerField.GetClearStageFlag(5));
            // Clearing marks stage 5 and moves the field marker on to stage 6.
            Assert.Equal(6, playerField.getStageNo());
            Assert.Equal(mapField.getStageX(6), playerField.getX());
        }
    }
}
