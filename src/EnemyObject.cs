/*
 * Enemies share CharaObject's fields and methods, and this class adds nothing.
 */
using Microsoft.Xna.Framework;

namespace MyChabudai
{
    class EnemyObject : CharaObject
    {
        public EnemyObject()
        {


        }
    }
}
