/*
 * Lists the three kinds of avatar; Image, the zero value, is the default.
 */
namespace Torrivo.Common.Avatars;

[Serializable]
public enum AvatarType
{
    Image,
    Characters,
    Icon
}
