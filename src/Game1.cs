/*
 * Runs the game as a state machine on the shared AppState.pro_seigyo. On the field, Left/Right
 * picks a stage and Enter starts it. Stage init resets the map, four players, the enemies and
 * PlayerState, then hands over to the stage state. The stage state scrolls, moves and attacks each
 * frame, and PlayerState.StateCount decides whether it ends in fail or clear. Those two states
 * each last one frame and route back to the field or on to the ending. Draw reads the same state
 * and paints everything as tinted rectangles from a 1x1 white texture.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace MyChabudai
{
    /// <summary>
    /// ゲーム本体　AppState.pro_seigyo で状態を切り替える
    /// </summary>
    class Game1 : Game
    {
        GraphicsDeviceManager graphics;
        SpriteBatch spriteBatch;
        Texture2D whiteTexture;  // 1x1の白　全て四角で描く

        AudioBase audio;
        AudioPlay bgm;
        AudioPlay se;

        Player[] playerObj;
        PlayerField playerFieldObj;
        MapRead mapObj;
        MapFieldRead mapFieldObj;
        EnemyObjectManager enemyObj;

        /// <summary>
        /// Last frame's keyboard; comparing it with the current one makes Left, Right and Enter act
        /// only on the frame a key goes down.
        /// </summary>
        KeyboardState oldKey;
        /// <summary>
        /// Indexed by player number 0 to 3 in Draw.
        /// </summary>
        Color[] playerColor = { Color.Red, Color.Blue, Color.Green, Color.Yellow };

        public Game1()
        {
            graphics = new GraphicsDeviceManager(this);
            // The back buffer is 800x480, the same size the map and scroll maths use for the
            // screen.
            graphics.PreferredBackBufferWidth = MapRead.SCREEN_WIDTH;
            graphics.PreferredBackBufferHeight = MapRead.SCREEN_HEIGHT;
            Content.RootDirectory = "Content";
        }

        protected override void Initialize()
        {
            audio = new AudioBase();
            // Both players of sound share the one AudioBase, so the single AudioEngine.Update per
            // frame serves both.
            bgm = new AudioPlay(audio, "Music");
            se = new AudioPlay(audio, "Default");

            playerObj = new Player[4];
            for (int i = 0; i < 4; i++)
            {
                playerObj[i] = new Player();
            }
            playerFieldObj = new PlayerField();
            mapObj = new MapRead();
            mapFieldObj = new MapFieldRead();
            enemyObj = new EnemyObjectManager();

            // Puts the field marker on the spot of its starting stage before the first Draw.
            mapFieldObj.SetPlayerPosition(playerFieldObj, 0);

            base.Initialize();
        }

        protected override void LoadContent()
        {
            spriteBatch = new SpriteBatch(GraphicsDevice);
            whiteTexture = new Texture2D(GraphicsDevice, 1, 1);
            whiteTexture.SetData(new Color[] { Color.White });
        }

        protected override void Update(GameTime gameTime)
        {
            KeyboardState key = Keyboard.GetState();
            // Back on pad one or Escape quits from any state.
            if (GamePad.GetState(PlayerIndex.One).Buttons.Back == ButtonState.Pressed || key.IsKeyDown(Keys.Escape))
            {
                Exit();
            }

            switch (AppState.pro_seigyo)
            {
                case AppState.MAIN_GAME_FIELD:
                    bgm.BGMFieldPlay(playerFieldObj, mapFieldObj);
                    se.SEFieldPlay();
                    // ステージを選ぶ
                    if (key.IsKeyDown(Keys.Left) && oldKey.IsKeyUp(Keys.Left) && playerFieldObj.getStageNo() > 1)
                    {
                        // Stage choice stays within 1 to STAGE_MAX; mode 0 only moves the marker
                        // onto the new spot.
                        playerFieldObj.setStageNo(playerFieldObj.getStageNo() - 1);
                        mapFieldObj.SetPlayerPosition(playerFieldObj, 0);
                    }
                    if (key.IsKeyDown(Keys.Right) && oldKey.IsKeyUp(Keys.Right) && playerFieldObj.getStageNo() < MapFieldRead.STAGE_MAX)
                    {
                        playerFieldObj.setStageNo(playerFieldObj.getStageNo() + 1);
                        mapFieldObj.SetPlayerPosition(playerFieldObj, 0);
                    }
                    if (key.IsKeyDown(Keys.Enter) && oldKey.IsKeyUp(Keys.Enter))
                    {
                        // The init work runs on the next Update, not this one.
                        AppState.pro_seigyo = AppState.MAIN_GAME_STAGE_INIT;
                    }
                    break;

                // Runs for exactly one frame, then switches to the stage state.
                case AppState.MAIN_GAME_STAGE_INIT:
                    bgm.BGMFieldStop();
                    mapObj.StageInit(playerFieldObj.getStageNo());
                    for (int i = 0; i < 4; i++)
                    {
                        playerObj[i].CharaFree();
                        playerObj[i].initMiss();
                        // Players line up at x 16, 64, 112 and 160, at y 480 - 80 = 400.
                        playerObj[i].setLocate(16 + i * 48, MapRead.SCREEN_HEIGHT - 80);
                        playerObj[i].setPower(1);
                        playerObj[i].setIsLife(1);
                    }
                    enemyObj.EnemyInit();
                    // PlayerState is used through its type, so its state is shared and must be
                    // reset before every stage.
                    PlayerState.initPullout();
                    PlayerState.initClear();
                    AppState.pro_seigyo = AppState.MAIN_GAME_STAGE;
                    break;

                case AppState.MAIN_GAME_STAGE:
                    // Scrolling first means PlayerMove's off-screen test sees this frame's scroll.
                    mapObj.plusScroll();
                    for (int i = 0; i < 4; i++)
                    {
                        // Pad i drives player i, and player 0 also reads the keyboard.
                        GamePadState pad = GamePad.GetState((PlayerIndex)i);
                        int move = 0;
                        // Pressing both directions cancels to 0. Moving 2 per frame against a
                        // scroll of 1 lets a player keep up.
                        if (pad.DPad.Right == ButtonState.Pressed || (i == 0 && key.IsKeyDown(Keys.Right))) { move += 2; }
                        if (pad.DPad.Left == ButtonState.Pressed || (i == 0 && key.IsKeyDown(Keys.Left))) { move -= 2; }
                        playerObj[i].PlayerMove(move, mapObj);
                        // 攻撃
                        if (playerObj[i].getMissFlag() == 0 && (pad.Buttons.A == ButtonState.Pressed || (i == 0 && key.IsKeyDown(Keys.Space))))
                        {
                            // A held button calls this every frame, but the enemy's damage time
                            // still allows only one hit per 30 frames.
                            enemyObj.EnemyAttack(playerObj[i]);
                        }
                    }
                    // Updating after the attacks lets the count reflect a kill made this frame
                    // before StateCount reads it.
                    enemyObj.EnemyUpdate(mapObj);
                    // This is where pro_seigyo can be switched to the fail or clear init state.
                    PlayerState.StateCount(playerObj, playerFieldObj, mapObj, mapFieldObj, enemyObj);
                    bgm.BGMStagePlay(playerObj, mapObj, enemyObj);
                    se.SEStagePlay(mapObj);
                    break;

                case AppState.MAIN_GAME_STAGE_FAIL_INIT:
                    bgm.BGMAllStop();
                    // The field keeps its stage number, so the failed stage stays selected.
                    AppState.pro_seigyo = AppState.MAIN_GAME_FIELD;
                    break;

                case AppState.MAIN_GAME_STAGE_CLEAR_INIT:
                    bgm.BGMAllStop();
                    // The map holds the stage just played, so clearing stage 26 leads to the
                    // ending.
                    if (mapObj.getStageNo() >= MapFieldRead.STAGE_MAX)
                    {
                        AppState.pro_seigyo = AppState.MAIN_GAME_ENDING;
                    }
                    else
                    {
                        AppState.pro_seigyo = AppState.MAIN_GAME_FIELD;
                    }
                    break;

                case AppState.MAIN_GAME_ENDING:
                    bgm.BGMEndingPlay();
                    if (key.IsKeyDown(Keys.Enter) && oldKey.IsKeyUp(Keys.Enter))
                    {
                        bgm.BGMEndingStop();
                        AppState.pro_seigyo = AppState.MAIN_GAME_FIELD;
                    }
                    break;
            }

            // The XACT engine is updated every frame whatever the state.
            audio.AudioEngine.Update();
            // Saved only after every state handler has compared against the previous frame.
            oldKey = key;

            base.Update(gameTime);
        }

        protected override void Draw(GameTime gameTime)
        {
            // 背景の色　フィールドは緑、ステージは空色、エンディングは紺
            Color backColor = Color.CornflowerBlue;
            // Cornflower blue stays the default for the stage and the one-frame transition states.
            if (AppState.pro_seigyo == AppState.MAIN_GAME_FIELD)
            {
                backColor = Color.ForestGreen;
            }
            else if (AppState.pro_seigyo == AppState.MAIN_GAME_ENDING)
            {
                backColor = Color.MidnightBlue;
            }
            GraphicsDevice.Clear(backColor);
            spriteBatch.Begin();

            if (AppState.pro_seigyo == AppState.MAIN_GAME_FIELD)
            {
                // Stage spots are numbered from 1, matching the clear-flag array, which has a slot
                // for each of 1 to STAGE_MAX.
                for (int i = 1; i <= MapFieldRead.STAGE_MAX; i++)
                {
                    Color spotColor = Color.Gray;
                    if (playerFieldObj.GetClearStageFlag(i) == 1)
                    {
                        spotColor = Color.Gold;  // クリア済み
                    }
                    spriteBatch.Draw(whiteTexture, new Rectangle(mapFieldObj.getStageX(i), mapFieldObj.getStageY(i), 32, 32), spotColor);
                }
                // The 16x24 marker sits centred on the 32-wide spot (8 + 16 + 8), with its bottom
                // on the spot's top edge.
                spriteBatch.Draw(whiteTexture, new Rectangle((int)playerFieldObj.getX() + 8, (int)playerFieldObj.getY() - 24, 16, 24), Color.Red);
            }
            else if (AppState.pro_seigyo == AppState.MAIN_GAME_STAGE)
            {
                // Enemies are drawn first so players overlap them.
                enemyObj.EnemyDraw(spriteBatch, whiteTexture, mapObj);
                for (int i = 0; i < 4; i++)
                {
                    // Players who have missed are no longer drawn; the others are shifted into
                    // screen x by the scroll.
                    if (playerObj[i].getMissFlag() == 0)
                    {
                        spriteBatch.Draw(whiteTexture, new Rectangle((int)playerObj[i].getX() - mapObj.getScrollX(), (int)playerObj[i].getY(), playerObj[i].getW(), playerObj[i].getH()), playerColor[i]);
                    }
                }
            }

            spriteBatch.End();

            base.Draw(gameTime);
        }
    }
}
