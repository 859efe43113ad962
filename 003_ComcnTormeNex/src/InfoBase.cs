/*
 * Generic response envelope with a status code, message, update time and typed item list.
 */
using System;
using System.Collections.Generic;

namespace Com.cn.TormeNex
{
    public class InfoBase<T>
    {

        public string code;

        public string msg;

        public DateTime updateTime;

        public List<T> items;


    }
}
