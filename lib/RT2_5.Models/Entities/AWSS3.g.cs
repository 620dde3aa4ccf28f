// Generated entity columns of AWSS3 (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class AWSS3DataRow : Entity
    {
        protected AWSS3DataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(AWSS3), "Id", typeof(long), true, true);
        public static readonly EntityColumn IsDefaultEntityColumn = new EntityColumn(typeof(AWSS3), "IsDefault", typeof(bool));
        public static readonly EntityColumn AccessKeyEntityColumn = new EntityColumn(typeof(AWSS3), "AccessKey", typeof(string));
        public static readonly EntityColumn S3BucketNameEntityColumn = new EntityColumn(typeof(AWSS3), "S3BucketName", typeof(string));
        public static readonly EntityColumn UseTheseCredentialsEntityColumn = new EntityColumn(typeof(AWSS3), "UseTheseCredentials", typeof(bool));
        public static readonly EntityColumn SecretAccessKeyEntityColumn = new EntityColumn(typeof(AWSS3), "SecretAccessKey", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual bool IsDefault { get => GetColumnValue<bool>(IsDefaultEntityColumn); set => SetColumnValue(IsDefaultEntityColumn, value); }
        public virtual string AccessKey { get => GetColumnValue<string>(AccessKeyEntityColumn); set => SetColumnValue(AccessKeyEntityColumn, value); }
        public virtual string S3BucketName { get => GetColumnValue<string>(S3BucketNameEntityColumn); set => SetColumnValue(S3BucketNameEntityColumn, value); }
        public virtual bool UseTheseCredentials { get => GetColumnValue<bool>(UseTheseCredentialsEntityColumn); set => SetColumnValue(UseTheseCredentialsEntityColumn, value); }
        public virtual string SecretAccessKey { get => GetColumnValue<string>(SecretAccessKeyEntityColumn); set => SetColumnValue(SecretAccessKeyEntityColumn, value); }
    }

    public partial class AWSS3 : AWSS3DataRow
    {
        public AWSS3(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
