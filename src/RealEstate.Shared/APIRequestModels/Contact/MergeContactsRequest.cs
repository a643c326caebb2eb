namespace RealEstate.Shared.APIRequestModels.Contact
{
    /// <summary>
    /// Order matters. Swapping the two ids reverses which contact is kept and which is merged away.
    /// </summary>
    public class MergeContactsRequest
    {
        /// <summary>
        /// ContactId do contacto principal (será atualizado com dados mesclados)
        /// </summary>
        public long TargetContactId { get; set; }
        
        /// <summary>
        /// ContactId do contacto secundário (será mesclado e desativado)
        /// </summary>
        public long SourceContactId { get; set; }
    }
}
