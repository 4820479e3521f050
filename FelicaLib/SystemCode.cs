/*
 * Declares a single system-code value, Any, equal to 0xffff.
 */
namespace FelicaLib
{
    internal enum SystemCode
    {
        // 使用システム指定
        //	 任意対象
		Any = 0xffff,
    }
};
