/*
 * List-item variant of BaseEntityDto; it inherits every member and adds none.
 */
using System;

namespace CaldaNor.Sdk
{
    [Serializable]
    public class BaseEntityListDto : BaseEntityDto
    {
    }
}
