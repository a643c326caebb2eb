/*
 * Carries an agent's editable profile: social links, a profile video URL and one description per
 * language, all nullable.
 */
namespace RealEstate.Shared.APIRequestModels.Agent;

public class UpdateProfileRequest
{
    public string? Facebook { get; set; }
    public string? Instagram { get; set; }
    public string? Linkedin { get; set; }
    public string? Whatsapp { get; set; }
    public string? X { get; set; }
    public string? TikTok { get; set; }
    public string? YoutubeChannel { get; set; }
    public string? ProfileVideoUrl { get; set; }
    /// <summary>
    /// There is one description field per suffix (Pt, Es, En, Fr, Ru, Cn, Ca); another language
    /// needs another property here.
    /// </summary>
    public string? ProfileDescriptionPt { get; set; }
    public string? ProfileDescriptionEs { get; set; }
    public string? ProfileDescriptionEn { get; set; }
    public string? ProfileDescriptionFr { get; set; }
    public string? ProfileDescriptionRu { get; set; }
    public string? ProfileDescriptionCn { get; set; }
    public string? ProfileDescriptionCa { get; set; }
}
