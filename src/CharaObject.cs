/*
 * Stores the state of one game character: position, last movement, facing, size, collision box,
 * jump and speed values, life, rewards and many integer flags, with get and set methods for most
 * of them. The class runs no game logic of its own; callers move, collide and animate characters
 * by reading and writing these values. CharaFree puts every field back to its start value and is
 * run by the constructor, so an object can be reset and reused. A few methods do more than store:
 * minusLife and minusDamageTime stop at 0, setYj keeps its value within -16 to 16, and the angle
 * animation methods wrap by 360.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace MyChabudai
{
    /// <summary>
    /// Setters return 1 and do not check their input unless noted below, so range rules belong to
    /// the caller.
    /// </summary>
    class CharaObject
    {
        /// <summary>
        /// CharaFree sets this to 0, and only setEnemyMissileFlag changes it afterwards.
        /// </summary>
        int enemyMissileFlag;

        int kind, playerKind;
        /// <summary>
        /// Stored and returned unchanged by setKoudou and getKoudou; it is 0 after a reset.
        /// </summary>
        int koudou;

        int count;

        /// <summary>
        /// x and y change through moveX, moveY and the setters. initialX and initialY change only
        /// through setInitialLocate, so the start point survives all later movement. oldY is
        /// likewise written only by setOldY.
        /// </summary>
        float x, y, initialX,initialY, oldY;

        int bx, by;

        //キャラが直前に移動した量
        float movex, movey;

        /// <summary>
        /// Both hold whatever int their setters receive; no method checks the range.
        /// </summary>
        int directX;
        int directY;

        /// <summary>
        /// Kept as a float even though setXWidthHalf accepts only an int, so it holds a whole
        /// number.
        /// </summary>
        float xWidthHalf;

        float angle;
        /// <summary>
        /// Degree counter that plusAngleAnimation and minusAngleAnimation wrap by 360;
        /// setAngleAnimation stores any value.
        /// </summary>
        int angleAnimation;

        int animation;

        /// <summary>
        /// minusLife never lets life fall below 0, but no method limits life to maxLife.
        /// </summary>
        int life, maxLife;

        int power;

        /// <summary>
        /// Holds whatever setMoney stores; nothing in this class adds to or spends it.
        /// </summary>
        int money;
        int exp; //経験値

        /// <summary>
        /// Changes only through plusHitCount or setHitCount and has no upper bound.
        /// </summary>
        int hitCount;

        /// <summary>
        /// Five general int flags plus timerFg1, a counter that plusTimerFg1 advances; all are 0
        /// after a reset.
        /// </summary>
        int fg1, fg2,fg3,fg4,fg5;
        int timerFg1;

        /// <summary>
        /// minusDamageTime counts this down and stops at 0.
        /// </summary>
        int damageTime;

        /// <summary>
        /// w and h start at 32 after a reset, unlike most fields, which start at 0.
        /// </summary>
        int w, h;
        int u, v;
        /// <summary>
        /// The collision box is kept apart from w and h and stays 0 until it is set.
        /// </summary>
        int collisionW, collisionH, collisionXWidthHalf;

        float vx; //ｘの速度
        float accel; //加速度
        float t;  //ジャンプした時間
        float yj; //yの移動値
        float v0; //初速度

        /// <summary>
        /// Starts at 1 after a reset, not 0.
        /// </summary>
        int jump; //ジャンプしていいかどうか
        int stopX;


        //判定フラグ
        int isBound;
        int isAccel;
        int isDownAccel;
        int isDownAvoidance;
        int isThrough;
        int isFriend;
        int isCollision;
        int isCollision2;
        int isCollisionMove;
        int isCollisionMoveY;
        int isTurnX;
        int isCollisionDelY;
        int isDown;
        int isLife;
        int isGravitation;
        int isUpOnlyPass;

        /// <summary>
        /// The only flag that CharaFree sets to 1 rather than 0.
        /// </summary>
        int scoreFlag;

        /// <summary>
        /// Three separate stored y values, each with its own get and set pair; CharaFree clears
        /// them to 0.
        /// </summary>
        int oldCollisionY1, oldCollisionY2,oldCollisionY3;

        //コンストラクタ
        public CharaObject()
        {
            // Running the reset here gives new objects the same start values that reused ones get,
            // such as w and h of 32, jump of 1 and scoreFlag of 1.
            CharaFree();

        }

        /// <summary>
        /// Returns 1 after putting each field back to its start value. It can be called on a live
        /// object to reuse it as a fresh character, and nothing is kept from the previous use.
        /// </summary>
        public int CharaFree()
        {
            enemyMissileFlag = 0;

            kind = 0; playerKind = 0;
            koudou = 0;

            count = 0;

            // initialX and initialY are cleared too, so after a reset the start point has to be
            // set again with setInitialLocate.
            x = 0; y = 0; initialX = 0; initialY = 0; oldY =0;

            bx = 0; by = 0;

            movex = 0; movey = 0;

            directX = 0;
            directY = 0;

            xWidthHalf = 0;

            angle = 0;
            angleAnimation = 0;

            animation = 0;

            life = 0; maxLife = 0;

            power = 0;

            money = 0;
            exp = 0;

            hitCount = 0;

            fg1 = 0;
            fg2 = 0;
            fg3 = 0;
            fg4 = 0;
            fg5 = 0;
            timerFg1 = 0;

            damageTime = 0;

            // The drawn size starts at 32 by 32, while the collision size below starts at 0.
            w = 32; h = 32;
            u = 0; v = 0;
            collisionW = 0; collisionH = 0; collisionXWidthHalf = 0;

            // The speed, acceleration, jump timer, vertical step and initial speed are cleared, so a
            // reused object carries over none of its previous movement.
            vx = 0; accel = 0; t = 0; yj = 0; v0 = 0;

            jump = 1; stopX = 0;


            //判定フラグ
            isBound = 0;
            isAccel = 0;
            isDownAccel = 0;
            isDownAvoidance = 0;
            isThrough = 0;
            isFriend = 0;
            isCollision = 0;
            isCollision2 = 0;
            isCollisionMove = 0;
            isCollisionMoveY = 0;
            isTurnX = 0;
            isCollisionDelY = 0;
            isDown = 0;
            isLife = 0;
            isGravitation = 0;
            isUpOnlyPass = 0;

            scoreFlag = 1;

            oldCollisionY1 = 0; oldCollisionY2 = 0; oldCollisionY3 = 0;

            return 1;
        }

        public int setEnemyMissileFlag(int ienemyMissileFlag)
        {
            enemyMissileFlag = ienemyMissileFlag;
            return 1;
        }

        public int getEnemyMissileFlag()
        {
            return enemyMissileFlag;
        }



        public int setKind(int iKind)
        {
            kind = iKind;
            return 1;
        }

        public int getKind()
        {
            return kind;
        }

        public int setPlayerKind(int iplayerKind)
        {
            playerKind = iplayerKind;
            return 1;
        }

        public int getPlayerKind()
        {
            return playerKind;
        }

        public int setKoudou(int iKoudou)
        {
            koudou = iKoudou;
            return 1;
        }

        public int getKoudou()
        {
            return koudou;
        }

        /// <summary>
        /// 座標を指定します。
        /// </summary>
        /// <param name="ix">x座標</param>
        /// <param name="iy">y座標</param>
        /// <returns></returns>
        public int setLocate(float ix, float iy)
        {
            x = ix; y = iy;
            return 1;
        }

        /// <summary>
        /// Stores the start point apart from x and y and does not move the character.
        /// </summary>
        public int setInitialLocate(float ix, float iy)
        {
            initialX = ix; initialY = iy;
            return 1;
        }

        /// <summary>
        /// x座標を読み込む
        /// </summary>
        /// <returns></returns>
        public float getX()
        {
            return x;
        }

        /// <summary>
        /// 座標を読み込む
        /// </summary>
        /// <returns></returns>
        public float getY()
        {
            return y;
        }

        /// <summary>
        /// 初期座標を読み込む
        /// </summary>
        /// <returns></returns>
        public float getInitialX()
        {
            return initialX;
        }

        /// <summary>
        /// 初期座標を読み込む
        /// </summary>
        /// <returns></returns>
        public float getInitialY()
        {
            return initialY;
        }

        /// <summary>
        /// 前に移動したプレイヤーのy座標を取得
        /// </summary>
        /// <returns></returns>
        public float getOldY()
        {
            return oldY;
        }

        /// <summary>
        /// x座標をセット
        /// </summary>
        /// <param name="ix">セットするｘ座標</param>
        public int setX ( float ix )
        {
            x = ix;
            return 1;
        }

        /// <summary>
        /// y座標をセット
        /// </summary>
        /// <param name="iy">セットするy座標</param>
        public int setY(float iy)
        {
            y = iy;
            return 1;
        }

        /// <summary>
        /// 前に移動したプレイヤーのy座標をセット
        /// </summary>
        public int setOldY(float ioldY)
        {
            oldY = ioldY;
            return 1;
        }


        /// <summary>
        /// キャラが直前に移動したx方向の量を取得
        /// </summary>
        /// <returns></returns>
        public float getMoveX()
        {
            return movex;
        }

        /// <summary>
        /// キャラが直前に移動したy方向の量を取得
        /// </summary>
        /// <returns></returns>
        public float getMoveY()
        {
            return movey;
        }

        /// <summary>
        /// キャラが直前に移動したx方向の量をセット
        /// </summary>
        /// <returns></returns>
        public int setMoveX(float imovex)
        {
            movex = imovex;
            return 1;
        }

        /// <summary>
        /// キャラが直前に移動したy方向の量をセット
        /// </summary>
        /// <returns></returns>
        public int setMoveY(float imovey)
        {
            movey = imovey;
            return 1;
        }

        /// <summary>
        /// キャラのx座標を移動させます
        /// </summary>
        /// <param name="ix">移動するx座標</param>
        /// <returns></returns>
        public int moveX(float ix)
        {
            x = x + ix;
            return 1;
        }

        /// <summary>
        /// キャラのy座標を移動する
        /// </summary>
        /// <param name="iy">移動するｙ座標</param>
        /// <returns></returns>
        public int moveY(float iy)
        {
            y = y + iy;
            return 1;
        }

        /// <summary>
        /// キャラのx方向をセットする
        /// </summary>
        /// <param name="idirectX">０で右　１で左</param>
        /// <returns></returns>
        public int setDirectX(int idirectX)
        {
            directX = idirectX;

            return 1;
        }

        /// <summary>
        /// キャラのＸ方向を探る
        /// </summary>
        /// <returns></returns>
        public int getDirectX()
        {
            return directX;
        }

        /// <summary>
        /// キャラのy座標方向をセットする
        /// </summary>
        /// <param name="idirectY"></param>
        /// <returns></returns>
        public int setDirectY(int idirectY)
        {
            directY = idirectY;

            return 1;
        }

        /// <summary>
        /// キャラのy座標を探る
        /// </summary>
        /// <returns></returns>
        public int getDirectY()
        {
            return directY;
        }

        /// <summary>
        /// The int argument goes into a float field, so getXWidthHalf returns a float holding a
        /// whole number.
        /// </summary>
        public int setXWidthHalf(int ixWidthHalf)
        {
            xWidthHalf = ixWidthHalf;
            return 1;
        }

        public float getXWidthHalf()
        {
            return xWidthHalf;
        }

        /// <summary>
        /// キャラの角度を設定
        /// </summary>
        /// <param name="iangle">キャラの回転角度</param>
        /// <returns></returns>
        public int setAngle(float iangle)
        {
            angle = iangle;
            return 1;
        }

        /// <summary>
        /// キャラの角度を取得
        /// </summary>
        /// <returns></returns>
        public float getAngle()
        {
            return angle;
        }

        /// <summary>
        /// キャラの角度のアニメーションを設定
        /// </summary>
        /// <param name="iangleAnimation">キャラの回転角度</param>
        /// <returns></returns>
        public int setAngleAnimation(int iangleAnimation)
        {
            angleAnimation = iangleAnimation;
            return 1;
        }

        /// <summary>
        /// キャラの角度のアニメの取得
        /// </summary>
        /// <returns></returns>
        public int getAngleAnimation()
        {
            return angleAnimation;
        }

        /// <summary>
        /// キャラの角度のアニメーションを加算
        /// </summary>
        /// <param name="iangleAnimation">キャラの回転角度</param>
        /// <returns></returns>
        public int plusAngleAnimation(int iangleAnimation)
        {
            angleAnimation += iangleAnimation;
            if (angleAnimation > 360)
            {
                angleAnimation = angleAnimation % 360;
            }
            return 1;
        }

        /// <summary>
        /// キャラの角度のアニメーションを減算
        /// </summary>
        /// <param name="iangleAnimation">キャラの回転角度</param>
        /// <returns></returns>
        public int minusAngleAnimation(int iangleAnimation)
        {
            angleAnimation -= iangleAnimation;
            if (angleAnimation < 0)
            {
                angleAnimation = angleAnimation % 360;
            }
            return 1;
        }


        /// <summary>
        /// 画像アニメーションのセット
        /// </summary>
        /// <param name="ianimation">画像の数値</param>
        public int setAnimation(int ianimation)
        {
            animation = ianimation;
            return 1;
        }

        /// <summary>
        /// キャラアニメーション取得
        /// </summary>
        /// <returns>キャラの画像</returns>
        public int getAnimation()
        {
            return animation;
        }

        /// <summary>
        /// 体力の設定
        /// </summary>
        /// <param name="ilife">キャラの体力</param>
        public int setLife(int ilife)
        {
            life = ilife;
            return 1;
        }

        /// <summary>
        /// キャラの体力取得
        /// </summary>
        /// <returns>体力</returns>
        public int getLife()
        {
            return life;
        }

        /// <summary>
        /// 体力を減らす
        /// </summary>
        /// <param name="ilife"></param>
        /// <returns></returns>
        public int minusLife(int ilife)
        {
            life -= ilife;

            if (life < 0)
            {
                life = 0;
            }
            return 1;
        }

        /// <summary>
        /// 最大体力のセット
        /// </summary>
        /// <param name="imaxlife">キャラの最大体力</param>
        public int setMaxLife(int imaxlife)
        {
            maxLife = imaxlife;
            return 1;
        }

        /// <summary>
        /// キャラの体力最大取得
        /// </summary>
        /// <returns>体力最大</returns>
        public int getMaxLife()
        {
            return maxLife;
        }

        /// <summary>
        /// キャラの力のセット
        /// </summary>
        /// <param name="ipower">キャラの力</param>
        public int setPower(int ipower)
        {
            power = ipower;
            return 1;
        }

        /// <summary>
        /// 力取得
        /// </summary>
        /// <returns>力</returns>
        public int getPower()
        {
            return power;
        }

        /// <summary>
        ///お金のセット
        /// </summary>
        /// <param name="imoney">倒したときに取得するお金</param>
        public int setMoney(int imoney)
        {
            money = imoney;
            return 1;
        }

        /// <summary>
        /// お金取得
        /// </summary>
        /// <returns>お金Get</returns>
        public int getMoney()
        {
            return money;
        }

        /// <summary>
        ///経験値のセット
        /// </summary>
        /// <param name="iexp">倒したときに取得する経験値</param>
        public int setExp(int iexp)
        {
            exp = iexp;
            return 1;
        }

        /// <summary>
        /// 経験値取得
        /// </summary>
        /// <returns>経験値Get</returns>
        public int getExp()
        {
            return exp;
        }

        /// <summary>
        /// キャラのヒットカウントの設定
        /// </summary>
        /// <returns>1</returns>
        public int setHitCount(int ihitCount)
        {
            hitCount = ihitCount;
            return 1;
        }

        /// <summary>
        /// キャラのヒットカウント取得
        /// </summary>
        /// <returns>ヒットカウント</returns>
        public int getHitCount()
        {
            return hitCount;
        }

        /// <summary>
        /// ヒットカウントの加算
        /// </summary>
        /// <returns>1</returns>
        public int plusHitCount(int ihitCount)
        {
            hitCount += ihitCount;
            return 1;
        }


        /// <summary>
        /// フラグのセット
        /// </summary>
        /// <returns></returns>
        public int setFg1(int ifg1)
        {
            fg1 = ifg1;
            return 1;
        }


        /// <summary>
        /// フラグ取得
        /// </summary>
        /// <returns></returns>
        public int getFg1()
        {
            return fg1;
        }

        public int setFg2(int ifg2)
        {
            fg2 = ifg2;
            return 1;
        }

        public int getFg2()
        {
            return fg2;
        }

        public int setFg3(int ifg3)
        {
            fg3 = ifg3;
            return 1;
        }

        public int getFg3()
        {
            return fg3;
        }


        public int setFg4(int ifg4)
        {
            fg4 = ifg4;
            return 1;
        }

        public int getFg4()
        {
            return fg4;
        }


        public int setFg5(int ifg5)
        {
            fg5 = ifg5;
            return 1;
        }

        public int getFg5()
        {
            return fg5;
        }

        public int setTimerFg1(int itimerFg1)
        {
            timerFg1 = itimerFg1;
            return 1;
        }

        public int getTimerFg1()
        {
            return timerFg1;
        }

        /// <summary>
        /// Unlike the other setters, returns the new total, so a caller can compare it against a
        /// limit in one step: 10 plus 1 returns 11.
        /// </summary>
        public int plusTimerFg1(int itimerFg1)
        {
            timerFg1 += itimerFg1;
            return timerFg1;
        }

        /// <summary>
        /// 攻撃されたときに点滅するよう調整するタイム
        /// </summary>
        /// <returns></returns>
        public int setDamageTime(int idamageTime)
        {
            damageTime = idamageTime;
            return 1;
        }

        /// <summary>
        /// 攻撃されたときに点滅するよう調整するタイム
        /// </summary>
        /// <returns></returns>
        public int getDamageTime()
        {
            return damageTime;
        }

        /// <summary>
        /// 攻撃されたときに点滅するよう調整するタイムを減らす
        /// </summary>
        /// <returns></returns>
        public int minusDamageTime(int idamageTime)
        {
            damageTime -= idamageTime;

            if (damageTime < 0) { damageTime = 0; }

            return damageTime;
        }

        /// <summary>
        /// キャラのWの大きさの設定
        /// </summary>
        /// <returns></returns>
        public int setW(int iw)
        {
            w = iw;

            return 1;
        }

        /// <summary>
        /// キャラのWの大きさの取得
        /// </summary>
        /// <returns></returns>
        public int getW()
        {
            return w;
        }

        /// <summary>
        /// キャラのHの大きさの設定
        /// </summary>
        /// <returns></returns>
        public int setH(int ih)
        {
            h = ih;

            return 1;
        }

        /// <summary>
        /// キャラのHの大きさの取得
        /// </summary>
        /// <returns></returns>
        public int getH()
        {
            return h;
        }

        /// <summary>
        /// キャラのuの大きさの設定
        /// </summary>
        /// <returns></returns>
        public int setU(int iu)
        {
            u = iu;

            return 1;
        }

        /// <summary>
        /// キャラのu取得
        /// </summary>
        /// <returns></returns>
        public int getU()
        {
            return u;
        }

        /// <summary>
        /// キャラのｖの大きさの設定
        /// </summary>
        /// <returns></returns>
        public int setV(int iv)
        {
            v = iv;

            return 1;
        }

        /// <summary>
        /// キャラのｖ取得
        /// </summary>
        /// <returns></returns>
        public int getV()
        {
            return v;
        }

        /// <summary>
        /// 衝突判定のWの大きさの設定
        /// </summary>
        /// <returns></returns>
        public int setCollisionW(int icw)
        {
            collisionW = icw;

            return 1;
        }

        /// <summary>
        /// 衝突判定のWの大きさの取得
        /// </summary>
        /// <returns></returns>
        public int getCollisionW()
        {
            return collisionW;
        }

        public int setCollisionH(int ich)
        {
            collisionH = ich;

            return 1;
        }

        public int getCollisionH()
        {
            return collisionH;
        }

        /// <summary>
        /// Stored as an int, unlike xWidthHalf, which is a float.
        /// </summary>
        public int setCollisionXWidthHalf( int icxwh )
        {
            collisionXWidthHalf = icxwh;

            return 1;
        }

        public int getCollisionXWidthHalf()
        {
            return collisionXWidthHalf;
        }

        /// <summary>
        /// Stored as given, with no limit, unlike setYj.
        /// </summary>
        public int setVx(float ivx)
        {
            vx = ivx;

            return 1;
        }

        public float getVx()
        {
            return vx;
        }

        public int setAccel(float iaccel)
        {
            accel = iaccel;

            return 1;
        }

        public float getAccel()
        {
            return accel;
        }

        /// <summary>
        /// Stored as given; nothing in this class advances it over time.
        /// </summary>
        public int setT(float it)
        {
            t = it;

            return 1;
        }

        public float getT()
        {
            return t;
        }

        /// <summary>
        /// -20 is stored as -16, 20 as 16 and 5.5 as 5.5, so every value read back by getYj lies
        /// within -16 to 16.
        /// </summary>
        public int setYj(float iyj)
        {
            // Limit the value so that a falling character does not get fast enough to pass through the floor
            if(iyj < -16) {
                iyj = -16;
            }
            if(iyj > 16) {
                iyj = 16;
            }

            yj = iyj;

            return 1;
        }

        public float getYj()
        {
            return yj;
        }

        public int setV0(float iv0)
        {
            v0 = iv0;

            return 1;
        }

        public float getV0()
        {
            return v0;
        }

        /// <summary>
        /// CharaFree sets this to 1, and the setter stores any value.
        /// </summary>
        public int setJump(int ijump)
        {
            jump = ijump;

            return 1;
        }

        public int getJump()
        {
            return jump;
        }

        public int setStopX(int istopX)
        {
            stopX = istopX;

            return 1;
        }

        public int getStopX()
        {
            return stopX;
        }

        /// <summary>
        /// This and the other is-flag setters store any int and return 1; CharaFree sets all of
        /// them back to 0.
        /// </summary>
        public int setIsBound(int iisBound)
        {
            isBound = iisBound;

            return 1;

        }

        /// <summary>
        /// 壁にバウンドして入るかどうかの
        /// </summary>
        /// <returns></returns>
        public int getIsBound()
        {
            return isBound;
        }

        public int setIsAccel(int iisAccel)
        {
            isAccel = iisAccel;

            return 1;

        }

        public int getIsAccel()
        {
            return isAccel;
        }

        public int setIsDownAccel(int iisDownAccel)
        {
            isDownAccel = iisDownAccel;

            return 1;

        }

        public int getIsDownAccel()
        {
            return isDownAccel;
        }

        public int setIsDownAvoidance(int iisDownAvoidance)
        {
            isDownAvoidance = iisDownAvoidance;

            return 1;

        }

        /// <summary>
        /// 床と壁の判定を回避するかどうかの
        /// </summary>
        /// <returns></returns>
        public int getIsDownAvoidance()
        {
            return isDownAvoidance;
        }

        public int setIsThrough(int iisThrough)
        {
            isThrough = iisThrough;

            return 1;

        }

        public int getIsThrough()
        {
            return isThrough;
        }

        public int setIsFriend(int iisFriend)
        {
            isFriend = iisFriend;

            return 1;

        }

        public int getIsFriend()
        {
            return isFriend;
        }

        public int setIsCollision(int iisCollision)
        {
            isCollision = iisCollision;

            return 1;

        }

        /// <summary>
        /// 衝突しているかどうか
        /// </summary>
        /// <returns></returns>
        public int getIsCollision()
        {
            return isCollision;
        }

        public int setIsCollision2(int iisCollision2)
        {
            isCollision2 = iisCollision2;

            return 1;

        }

        /// <summary>
        /// 衝突しているかどうかAlwaysのさいのみ処理が二度おこる時などなどのときにつ かう
        /// </summary>
        /// <returns></returns>
        public int getIsCollision2()
        {
            return isCollision2;
        }

        public int setIsCollisionMove(int iisCollisionMove)
        {
            isCollisionMove = iisCollisionMove;

            return 1;

        }

        /// <summary>
        /// 衝突しているかどうか
        /// </summary>
        /// <returns></returns>
        public int getIsCollisionMove()
        {
            return isCollisionMove;
        }

        public int setIsCollisionMoveY(int iisCollisionMoveY)
        {
            isCollisionMoveY = iisCollisionMoveY;

            return 1;

        }

        /// <summary>
        /// 衝突しているかどうか
        /// </summary>
        /// <returns></returns>
        public int getIsCollisionMoveY()
        {
            return isCollisionMoveY;
        }

        public int setIsTurnX(int iisTurnX)
        {
            isTurnX = iisTurnX;

            return 1;

        }

        /// <summary>
        /// 反転させるかの判定
        /// </summary>
        /// <returns></returns>
        public int getIsTurnX()
        {
            return isTurnX;
        }

        public int setIsCollisionDelY(int iisCollisionDelY)
        {
            isCollisionDelY = iisCollisionDelY;

            return 1;

        }

        /// <summary>
        /// 衝突しているかどうか
        /// </summary>
        /// <returns></returns>
        public int getIsCollisionDelY()
        {
            return isCollisionDelY;
        }

        /// <summary>
        /// Changes only when a caller sets it; no method in this class derives it from position or
        /// collision.
        /// </summary>
        public int setIsDown(int iisDown)
        {
            isDown = iisDown;

            return 1;

        }

        /// <summary>
        /// プレイヤーが地面に立っているかどうか
        /// </summary>
        /// <returns></returns>
        public int getIsDown()
        {
            return isDown;
        }

        /// <summary>
        /// 体力ありない
        /// </summary>
        /// <param name="iisLife"></param>
        /// <returns></returns>
        public int setIsLife(int iisLife)
        {
            isLife = iisLife;

            return 1;

        }

        /// <summary>
        /// 体力あるなし
        /// </summary>
        /// <returns></returns>
        public int getIsLife()
        {
            return isLife;
        }

        public int setIsGravitation(int iisGravitation)
        {
            isGravitation = iisGravitation;

            return 1;

        }

        /// <summary>
        /// ジャンプ後キャラが重力の影響を受けているかどうか
        /// </summary>
        /// <returns></returns>
        public int getIsGravitation()
        {
            return isGravitation;
        }

        public int setIsUpOnlyPass(int iisUpOnlyPass)
        {
            isUpOnlyPass = iisUpOnlyPass;

            return 1;

        }

        public int getIsUpOnlyPass()
        {
            return isUpOnlyPass;
        }

        /// <summary>
        ///　コインフラグセット
        /// </summary>
        /// <param name="iscoreFlag"></param>
        /// <returns></returns>
        public int setScoreFlag(int iscoreFlag)
        {
            scoreFlag = iscoreFlag;

            return 1;
        }

        /// <summary>
        /// コインを得るかを判定するフラグ
        /// </summary>
        /// <returns></returns>
        public int getScoreFlag()
        {
            return scoreFlag;
        }

        /// <summary>
        /// Each of the three oldCollisionY slots is written only by its own setter, and no method
        /// copies one slot into another.
        /// </summary>
        public int setOldColY1(int ioldColl)
        {
            oldCollisionY1 = ioldColl;

            return 1;
        }

        public int getOldColY1()
        {
            return oldCollisionY1;
        }

        public int setOldColY2(int ioldColl)
        {
            oldCollisionY2 = ioldColl;

            return 1;
        }

        public int getOldColY2()
        {
            return oldCollisionY2;
        }

        public int setOldColY3(int ioldColl)
        {
            oldCollisionY3 = ioldColl;

            return 1;
        }

        public int getOldColY3()
        {
            return oldCollisionY3;
        }
    }
}
