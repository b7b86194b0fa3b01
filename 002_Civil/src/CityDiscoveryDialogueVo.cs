/// <summary>
/// A line of the explore dialogue (city_dialogue table).
/// </summary>
public class CityDiscoveryDialogueVo
{
    public string Content;

    public CityDiscoveryDialogueVo(City_dialogueData data)
    {
        Content = data.content;
    }
}
