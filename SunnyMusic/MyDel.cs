/*
 * Delegate type for callbacks that receive a single Music.
 */
namespace SunnyMusic
{
    public delegate void MyDel(BrameVik.Model.Music m);
}
