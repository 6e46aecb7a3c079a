using SKIT.FlurlHttpClient.ByteDance.MicroApp.Models;
using System;
using System.ComponentModel.DataAnnotations;

namespace QuaviNia.XTime.DouYin.API.Pay.Dtos
{
    /// <summary>
    /// 创建担保支付：https://developer.open-douyin.com/docs/resource/zh-CN/developer/tools/server/pay/pay-operation/order/create
    /// </summary>
    public class CreatePayOrderRequestDto
    {
        /// <summary>
        /// 支付订单ID
        /// </summary>
        [Required]
        public Guid PaymentId { get; set; }

        /// <summary>
        /// 商户外部订单号（聚合支付：curl -X GET https://developer.open-douyin.com/stackjoy-iap/api/gateway/orderquery?app_id=AppID&merchant_order_no=商户订单号&merchant_id=商户号）
        /// 注意：最长支持64位，非空
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 支付商品金额，单位为<b>分</b>，本参数为总金额（<b>这次的总费用</b>）
        /// </summary>
        public int Amount { get; set; }

        /// <summary>
        /// 商品描述信息，不超过 128 字符（存储时字段长度编码格式为UTF-8，建议配置不超过42个字符，保证中文不被截断）
        /// </summary>
        public string Synopsis { get; set; }

        /// <summary>
        /// 商品的描述信息，<b>不能超过255字符</b>（存储时字段长度编码格式为UTF-8，建议配置不超过85个字符，保证中文不被截断）
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 规定支付订单的有效时长，单位为<b>秒</b>。
        /// 注意：支付订单不支付的情况下，支付订单生成后，如果达到该时长，支付订单会关闭。支付订单的最大超时时间是 2 天
        /// </summary>
        public int ValidTime { get; set; }

        /// <summary>
        /// 是否禁止发送消息（支付成功后是否需要发送支付成功消息），默认为 False。
        /// 如果开启，支付成功后不推送支付成功的消息。
        /// </summary>
        public bool IsMessageDisabled { get; set; }

        #region 本应用 跳转页的地址

        /// <summary>
        /// 买家支付成功后，收到支付成功的微信卡包消息。跳转页的地址。
        /// 填写的链接必须事先在开发者后台设置打开页面的域名白名单（app 交付选中 消息落地页）才会生效，如果不设置就不会跳转。如果不填则默认为空
        /// </summary>
        public string MessagePagePath { get; set; }

        #endregion

        /// <summary>
        /// 用户openid
        /// </summary>
        public string OpenId { get; set; }

        /// <summary>
        /// 支付成功后定向到小程序或小游戏的参数（不需要跳转小程序或小游戏时，可以传 null）
        /// </summary>
        public AppsTradeCreateOrderV2Request.Types.MicroAppSchema? OrderEntrySchema { get; set; }
    }
}
