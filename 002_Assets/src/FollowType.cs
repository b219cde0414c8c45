/// <summary>
/// IFollower.followType, the first argument of new PetData: which follower ThingUtil.addPet builds.
/// </summary>
public class FollowType
{
    public const int PET = 1;
    public const int FAQI = 2;
    public const int CAR = 3;
}
