/*
 * Serializable list-item variant of BaseDocumentDto that adds no members of its own.
 */
using System;

namespace CaldaNor.Sdk
{
    [Serializable]
    public class BaseDocumentListDto : BaseDocumentDto
    {
    }
}
